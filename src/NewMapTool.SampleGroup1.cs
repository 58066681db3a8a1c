/*
 * Picks one of the predefined block layouts that RandomLineSample keeps in its Sample fields,
 * using an integer index. One lookup uses a single flat numbering across several families of
 * layouts, and three more number a single family from 1 to 20 each. Every lookup is a plain switch
 * that reads a field and changes no state, so calls can be made in any order and repeated freely.
 * Any index outside a method's cases gives null, so callers must check the result before using it.
 */
using UnityEngine;



using System.Collections.Generic;



public partial class NewMapTool : MonoBehaviour {
    
    
    public partial class RandomLineSample {
        /// <summary>
        /// Flat numbering over three groups: 1 to 5 give Sample1 to Sample5, 6 to 25 give
        /// Sample1_1_1 to Sample1_1_20, and 26 to 45 give Sample2_1_1 to Sample2_1_20. For example,
        /// num 12 is 12 - 5 = 7 into the second group and returns Sample1_1_7, and num 30 is 30 -
        /// 25 = 5 into the third group and returns Sample2_1_5.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData(int num) {
            switch (num) {
                case 1:
                    return Sample1;
                case 2:
                    return Sample2;
                case 3:
                    return Sample3;
                case 4:
                    return Sample4;
                case 5:
                    return Sample5;
                // The Sample2_1 family starts here at offset 25, so its layout n sits at case n +
                // 25. Of the lookups in this file, only this method reaches the Sample2_1 family.
                case 6:
                    return Sample1_1_1;
                case 7:
                    return Sample1_1_2;
                case 8:
                    return Sample1_1_3;
                case 9:
                    return Sample1_1_4;
                case 10:
                    return Sample1_1_5;
                case 11:
                    return Sample1_1_6;
                case 12:
                    return Sample1_1_7;
                case 13:
                    return Sample1_1_8;
                case 14:
                    return Sample1_1_9;
                case 15:
                    return Sample1_1_10;
                case 16:
                    return Sample1_1_11;
                case 17:
                    return Sample1_1_12;
                case 18:
                    return Sample1_1_13;
                case 19:
                    return Sample1_1_14;
                case 20:
                    return Sample1_1_15;
                case 21:
                    return Sample1_1_16;
                case 22:
                    return Sample1_1_17;
                case 23:
                    return Sample1_1_18;
                case 24:
                    return Sample1_1_19;
                case 25:
                    return Sample1_1_20;
                case 26:
                    return Sample2_1_1;
                case 27:
                    return Sample2_1_2;
                case 28:
                    return Sample2_1_3;
                case 29:
                    return Sample2_1_4;
                case 30:
                    return Sample2_1_5;
                case 31:
                    return Sample2_1_6;
                case 32:
                    return Sample2_1_7;
                case 33:
                    return Sample2_1_8;
                case 34:
                    return Sample2_1_9;
                case 35:
                    return Sample2_1_10;
                case 36:
                    return Sample2_1_11;
                case 37:
                    return Sample2_1_12;
                case 38:
                    return Sample2_1_13;
                case 39:
                    return Sample2_1_14;
                case 40:
                    return Sample2_1_15;
                case 41:
                    return Sample2_1_16;
                case 42:
                    return Sample2_1_17;
                case 43:
                    return Sample2_1_18;
                case 44:
                    return Sample2_1_19;
                case 45:
                    return Sample2_1_20;
                // Zero, negative numbers and anything above 45 land here. The Sample1_2 and
                // Sample1_3 families have no case in this method, so they are reached only through
                // their own lookups below.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Per-family lookup for Sample1_1, counting from 1. It returns the same field as the flat
        /// lookup at num + 5. For example, GetSampleData1_1(3) and GetSampleData(8) both return
        /// Sample1_1_3.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData1_1(int num) {
            switch (num) {
                case 1:
                    return Sample1_1_1;
                case 2:
                    return Sample1_1_2;
                case 3:
                    return Sample1_1_3;
                case 4:
                    return Sample1_1_4;
                case 5:
                    return Sample1_1_5;
                case 6:
                    return Sample1_1_6;
                case 7:
                    return Sample1_1_7;
                case 8:
                    return Sample1_1_8;
                case 9:
                    return Sample1_1_9;
                case 10:
                    return Sample1_1_10;
                case 11:
                    return Sample1_1_11;
                case 12:
                    return Sample1_1_12;
                case 13:
                    return Sample1_1_13;
                case 14:
                    return Sample1_1_14;
                case 15:
                    return Sample1_1_15;
                case 16:
                    return Sample1_1_16;
                case 17:
                    return Sample1_1_17;
                case 18:
                    return Sample1_1_18;
                case 19:
                    return Sample1_1_19;
                case 20:
                    return Sample1_1_20;
                // Because numbering starts at 1, an index of 0 returns null here instead of the
                // first layout, which matters for callers that count from zero.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Per-family lookup for Sample1_2, counting from 1, with num n returning Sample1_2_n for n
        /// from 1 to 20. This method is the only path in this file to these layouts.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData1_2(int num) {
            switch (num) {
                case 1:
                    return Sample1_2_1;
                case 2:
                    return Sample1_2_2;
                case 3:
                    return Sample1_2_3;
                case 4:
                    return Sample1_2_4;
                case 5:
                    return Sample1_2_5;
                case 6:
                    return Sample1_2_6;
                case 7:
                    return Sample1_2_7;
                case 8:
                    return Sample1_2_8;
                case 9:
                    return Sample1_2_9;
                case 10:
                    return Sample1_2_10;
                case 11:
                    return Sample1_2_11;
                case 12:
                    return Sample1_2_12;
                case 13:
                    return Sample1_2_13;
                case 14:
                    return Sample1_2_14;
                case 15:
                    return Sample1_2_15;
                case 16:
                    return Sample1_2_16;
                case 17:
                    return Sample1_2_17;
                case 18:
                    return Sample1_2_18;
                case 19:
                    return Sample1_2_19;
                case 20:
                    return Sample1_2_20;
                // Indexes outside 1 to 20 give null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Per-family lookup for Sample1_3, with the same 1 to 20 range and null fallback as the
        /// other per-family lookups. For example, num 20 returns Sample1_3_20, while num 21 returns
        /// null.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData1_3(int num) {
            switch (num) {
                case 1:
                    return Sample1_3_1;
                case 2:
                    return Sample1_3_2;
                case 3:
                    return Sample1_3_3;
                case 4:
                    return Sample1_3_4;
                case 5:
                    return Sample1_3_5;
                case 6:
                    return Sample1_3_6;
                case 7:
                    return Sample1_3_7;
                case 8:
                    return Sample1_3_8;
                case 9:
                    return Sample1_3_9;
                case 10:
                    return Sample1_3_10;
                case 11:
                    return Sample1_3_11;
                case 12:
                    return Sample1_3_12;
                case 13:
                    return Sample1_3_13;
                case 14:
                    return Sample1_3_14;
                case 15:
                    return Sample1_3_15;
                case 16:
                    return Sample1_3_16;
                case 17:
                    return Sample1_3_17;
                case 18:
                    return Sample1_3_18;
                case 19:
                    return Sample1_3_19;
                case 20:
                    return Sample1_3_20;
                // Out-of-range case for the Sample1_3 family, matching the null result the other
                // lookups give for indexes they do not handle.
                default:
                    return null;
            }
        }
    }
}
