/*
 * Looks up preset block layouts for sample group 4 by number, through three parallel methods of
 * RandomLineSample, one for each subgroup (4_1, 4_2, 4_3). Each method switches on its argument
 * and returns the matching member Sample4_k_n for n from 1 to 20, or null for any other number.
 * None of them changes state, so they can be called in any order and any number of times. The
 * caller picks the subgroup by choosing the method and the layout by passing the index, then must
 * handle a null result.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class NewMapTool : MonoBehaviour
{
    public partial class RandomLineSample
    {
        /// <summary>
        /// Returns the Sample4_1_n member whose suffix equals num, so num 7 yields Sample4_1_7 and
        /// num 20 yields Sample4_1_20. The lookup hands back whatever that member holds without
        /// building a new dictionary. Adding a 21st layout to this subgroup needs both a new member
        /// and a new case here, because nothing outside this switch maps numbers to members.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData4_1(int num)
        {
            // Only exact matches are taken: no value is clamped or wrapped, so 0 does not fall
            // back to sample 1 and 25 does not wrap to sample 5.
            switch (num)
            {
                // Numbering starts at 1 and there is no case 0, so a zero-based counter passed
                // unchanged would never reach Sample4_1_1 and would get null at its first value.
                case 1:
                    {
                        return Sample4_1_1;
                    }
                case 2:
                    {
                        return Sample4_1_2;
                    }
                case 3:
                    {
                        return Sample4_1_3;
                    }
                case 4:
                    {
                        return Sample4_1_4;
                    }
                case 5:
                    {
                        return Sample4_1_5;
                    }
                case 6:
                    {
                        return Sample4_1_6;
                    }
                case 7:
                    {
                        return Sample4_1_7;
                    }
                case 8:
                    {
                        return Sample4_1_8;
                    }
                case 9:
                    {
                        return Sample4_1_9;
                    }
                case 10:
                    {
                        return Sample4_1_10;
                    }
                case 11:
                    {
                        return Sample4_1_11;
                    }
                case 12:
                    {
                        return Sample4_1_12;
                    }
                case 13:
                    {
                        return Sample4_1_13;
                    }
                case 14:
                    {
                        return Sample4_1_14;
                    }
                case 15:
                    {
                        return Sample4_1_15;
                    }
                case 16:
                    {
                        return Sample4_1_16;
                    }
                case 17:
                    {
                        return Sample4_1_17;
                    }
                case 18:
                    {
                        return Sample4_1_18;
                    }
                case 19:
                    {
                        return Sample4_1_19;
                    }
                case 20:
                    {
                        return Sample4_1_20;
                    }
                // Out-of-range input, including 0, negatives and anything above 20, returns null
                // rather than throwing; a caller that reads keys or lists from the result without
                // checking would fail with a NullReferenceException.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Same index-to-member mapping as GetSampleData4_1, but it reads the Sample4_2_n members:
        /// num 3 returns Sample4_2_3, and num 21 falls through to null.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData4_2(int num)
        {
            // The case numbers must stay in step with the member suffixes; a case that returned a
            // member from another subgroup or index would compile without error and silently serve
            // the wrong layout.
            switch (num)
            {
                case 1:
                    {
                        return Sample4_2_1;
                    }
                case 2:
                    {
                        return Sample4_2_2;
                    }
                case 3:
                    {
                        return Sample4_2_3;
                    }
                case 4:
                    {
                        return Sample4_2_4;
                    }
                case 5:
                    {
                        return Sample4_2_5;
                    }
                case 6:
                    {
                        return Sample4_2_6;
                    }
                case 7:
                    {
                        return Sample4_2_7;
                    }
                case 8:
                    {
                        return Sample4_2_8;
                    }
                case 9:
                    {
                        return Sample4_2_9;
                    }
                case 10:
                    {
                        return Sample4_2_10;
                    }
                case 11:
                    {
                        return Sample4_2_11;
                    }
                case 12:
                    {
                        return Sample4_2_12;
                    }
                case 13:
                    {
                        return Sample4_2_13;
                    }
                case 14:
                    {
                        return Sample4_2_14;
                    }
                case 15:
                    {
                        return Sample4_2_15;
                    }
                case 16:
                    {
                        return Sample4_2_16;
                    }
                case 17:
                    {
                        return Sample4_2_17;
                    }
                case 18:
                    {
                        return Sample4_2_18;
                    }
                case 19:
                    {
                        return Sample4_2_19;
                    }
                case 20:
                    {
                        return Sample4_2_20;
                    }
                // As in the first subgroup, null signals an index outside 1 to 20, so the valid
                // range is the same for both methods.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Third subgroup lookup, reading the Sample4_3_n members with the same 1 to 20 range and
        /// null default; num 12, for example, returns Sample4_3_12.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData4_3(int num)
        {
            // Because the three methods share one layout, a caller can keep the index and swap
            // methods to get the same position in a different subgroup.
            switch (num)
            {
                case 1:
                    {
                        return Sample4_3_1;
                    }
                case 2:
                    {
                        return Sample4_3_2;
                    }
                case 3:
                    {
                        return Sample4_3_3;
                    }
                case 4:
                    {
                        return Sample4_3_4;
                    }
                case 5:
                    {
                        return Sample4_3_5;
                    }
                case 6:
                    {
                        return Sample4_3_6;
                    }
                case 7:
                    {
                        return Sample4_3_7;
                    }
                case 8:
                    {
                        return Sample4_3_8;
                    }
                case 9:
                    {
                        return Sample4_3_9;
                    }
                case 10:
                    {
                        return Sample4_3_10;
                    }
                case 11:
                    {
                        return Sample4_3_11;
                    }
                case 12:
                    {
                        return Sample4_3_12;
                    }
                case 13:
                    {
                        return Sample4_3_13;
                    }
                case 14:
                    {
                        return Sample4_3_14;
                    }
                case 15:
                    {
                        return Sample4_3_15;
                    }
                case 16:
                    {
                        return Sample4_3_16;
                    }
                case 17:
                    {
                        return Sample4_3_17;
                    }
                case 18:
                    {
                        return Sample4_3_18;
                    }
                case 19:
                    {
                        return Sample4_3_19;
                    }
                case 20:
                    {
                        return Sample4_3_20;
                    }
                // Null again marks an index outside 1 to 20. Across the three methods, 60 layouts
                // can be reached, each by pairing a subgroup method with an index.
                default:
                    {
                        return null;
                    }
            }
        }
    }
}
