/*
 * Selects one of twenty stored block-data samples in each of three groups, 2_1, 2_2 and 2_3, by a
 * number from 1 to 20. Each lookup is a plain switch with no shared state and no required call
 * order. The caller picks the group by method and the sample by number, and must handle a null
 * result for any number outside 1 to 20.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class NewMapTool : MonoBehaviour
{
    public partial class RandomLineSample
    {
        /// <summary>
        /// Maps num to the Sample2_1_ member with the same suffix, so num 7 yields Sample2_1_7.
        /// Nothing checks or clamps num before the switch.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData2_1(int num)
        {
            switch (num)
            {
                case 1: return Sample2_1_1;
                case 2: return Sample2_1_2;
                case 3: return Sample2_1_3;
                case 4: return Sample2_1_4;
                case 5: return Sample2_1_5;
                case 6: return Sample2_1_6;
                case 7: return Sample2_1_7;
                case 8: return Sample2_1_8;
                case 9: return Sample2_1_9;
                case 10: return Sample2_1_10;
                case 11: return Sample2_1_11;
                case 12: return Sample2_1_12;
                case 13: return Sample2_1_13;
                case 14: return Sample2_1_14;
                case 15: return Sample2_1_15;
                case 16: return Sample2_1_16;
                case 17: return Sample2_1_17;
                case 18: return Sample2_1_18;
                case 19: return Sample2_1_19;
                case 20: return Sample2_1_20;
                // Any num below 1 or above 20, including 0 and negatives, lands here and yields
                // null instead of throwing, so callers must null-check before using the
                // dictionary.
                default: return null;
            }
        }

        /// <summary>
        /// Same number-to-sample mapping as GetSampleData2_1 but over the Sample2_2_ members, so
        /// num 20 returns Sample2_2_20.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData2_2(int num)
        {
            switch (num)
            {
                case 1: return Sample2_2_1;
                case 2: return Sample2_2_2;
                case 3: return Sample2_2_3;
                case 4: return Sample2_2_4;
                case 5: return Sample2_2_5;
                case 6: return Sample2_2_6;
                case 7: return Sample2_2_7;
                case 8: return Sample2_2_8;
                case 9: return Sample2_2_9;
                case 10: return Sample2_2_10;
                case 11: return Sample2_2_11;
                case 12: return Sample2_2_12;
                case 13: return Sample2_2_13;
                case 14: return Sample2_2_14;
                case 15: return Sample2_2_15;
                case 16: return Sample2_2_16;
                case 17: return Sample2_2_17;
                case 18: return Sample2_2_18;
                case 19: return Sample2_2_19;
                case 20: return Sample2_2_20;
                // Out-of-range numbers give null here too.
                default: return null;
            }
        }

        /// <summary>
        /// Third group lookup over the Sample2_3_ members, with the same 1 to 20 range. Adding a
        /// sample to this group means adding a case here.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData2_3(int num)
        {
            switch (num)
            {
                case 1: return Sample2_3_1;
                case 2: return Sample2_3_2;
                case 3: return Sample2_3_3;
                case 4: return Sample2_3_4;
                case 5: return Sample2_3_5;
                case 6: return Sample2_3_6;
                case 7: return Sample2_3_7;
                case 8: return Sample2_3_8;
                case 9: return Sample2_3_9;
                case 10: return Sample2_3_10;
                case 11: return Sample2_3_11;
                case 12: return Sample2_3_12;
                case 13: return Sample2_3_13;
                case 14: return Sample2_3_14;
                case 15: return Sample2_3_15;
                case 16: return Sample2_3_16;
                case 17: return Sample2_3_17;
                case 18: return Sample2_3_18;
                case 19: return Sample2_3_19;
                case 20: return Sample2_3_20;
                // Returns null for numbers outside 1 to 20, as the other two lookups do.
                default: return null;
            }
        }
    }
}
