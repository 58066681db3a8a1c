/*
 * Three lookup methods each turn a number from 1 to 20 into one of twenty block-data tables of one
 * sample group, group 3_1, 3_2 or 3_3 depending on the method. Each table maps an int key to a
 * list of BlockData. The methods only read these fields and share no other state, so they can be
 * called in any order. A number outside 1 to 20 yields null rather than an exception, so callers
 * must check the result before using it.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class NewMapTool : MonoBehaviour {
    public partial class RandomLineSample {
        /// <summary>
        /// Returns the field Sample3_1_num, so num 7 gives Sample3_1_7. The caller gets the field's
        /// own dictionary reference, not a copy, so changes it makes to the dictionary or its lists
        /// show up in later calls.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData3_1(int num) {
            // Every case returns at once, so no case falls through to the next.
            switch (num)
            {
                // The labels run from 1 to 20 without gaps, so each whole number in that range
                // selects exactly one table.
                case 1:
                    { return Sample3_1_1; }
                case 2:
                    { return Sample3_1_2; }
                case 3:
                    { return Sample3_1_3; }
                case 4:
                    { return Sample3_1_4; }
                case 5:
                    { return Sample3_1_5; }
                case 6:
                    { return Sample3_1_6; }
                case 7:
                    { return Sample3_1_7; }
                case 8:
                    { return Sample3_1_8; }
                case 9:
                    { return Sample3_1_9; }
                case 10:
                    { return Sample3_1_10; }
                case 11:
                    { return Sample3_1_11; }
                case 12:
                    { return Sample3_1_12; }
                case 13:
                    { return Sample3_1_13; }
                case 14:
                    { return Sample3_1_14; }
                case 15:
                    { return Sample3_1_15; }
                case 16:
                    { return Sample3_1_16; }
                case 17:
                    { return Sample3_1_17; }
                case 18:
                    { return Sample3_1_18; }
                case 19:
                    { return Sample3_1_19; }
                case 20:
                    { return Sample3_1_20; }
            }
            // Reached for 0, negative numbers and anything above 20, and the caller gets null
            // rather than an empty dictionary.
            return null;
        }
        
        /// <summary>
        /// Does the same lookup as GetSampleData3_1 over the Sample3_2 tables, so num 12 returns
        /// Sample3_2_12, shared with the field.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData3_2(int num) {
            switch (num)
            {
                case 1:
                    { return Sample3_2_1; }
                case 2:
                    { return Sample3_2_2; }
                case 3:
                    { return Sample3_2_3; }
                case 4:
                    { return Sample3_2_4; }
                case 5:
                    { return Sample3_2_5; }
                case 6:
                    { return Sample3_2_6; }
                case 7:
                    { return Sample3_2_7; }
                case 8:
                    { return Sample3_2_8; }
                case 9:
                    { return Sample3_2_9; }
                case 10:
                    { return Sample3_2_10; }
                case 11:
                    { return Sample3_2_11; }
                case 12:
                    { return Sample3_2_12; }
                case 13:
                    { return Sample3_2_13; }
                case 14:
                    { return Sample3_2_14; }
                case 15:
                    { return Sample3_2_15; }
                case 16:
                    { return Sample3_2_16; }
                case 17:
                    { return Sample3_2_17; }
                case 18:
                    { return Sample3_2_18; }
                case 19:
                    { return Sample3_2_19; }
                case 20:
                    { return Sample3_2_20; }
            }
            // Out-of-range numbers such as 21 end here with null.
            return null;
        }

        /// <summary>
        /// Does the same lookup over the Sample3_3 tables; 20 is the highest accepted number and
        /// returns Sample3_3_20.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData3_3(int num) {
            switch (num)
            {
                case 1:
                    { return Sample3_3_1; }
                case 2:
                    { return Sample3_3_2; }
                case 3:
                    { return Sample3_3_3; }
                case 4:
                    { return Sample3_3_4; }
                case 5:
                    { return Sample3_3_5; }
                case 6:
                    { return Sample3_3_6; }
                case 7:
                    { return Sample3_3_7; }
                case 8:
                    { return Sample3_3_8; }
                case 9:
                    { return Sample3_3_9; }
                case 10:
                    { return Sample3_3_10; }
                case 11:
                    { return Sample3_3_11; }
                case 12:
                    { return Sample3_3_12; }
                case 13:
                    { return Sample3_3_13; }
                case 14:
                    { return Sample3_3_14; }
                case 15:
                    { return Sample3_3_15; }
                case 16:
                    { return Sample3_3_16; }
                case 17:
                    { return Sample3_3_17; }
                case 18:
                    { return Sample3_3_18; }
                case 19:
                    { return Sample3_3_19; }
                case 20:
                    { return Sample3_3_20; }
            }
            // Null again marks a number outside 1 to 20, so callers can check the results of all
            // three methods the same way.
            return null;
        }
    }
}
