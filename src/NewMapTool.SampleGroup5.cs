/*
 * Holds map tool sample data in three parts. BlockType names the kinds of cell, and BlockData
 * turns a pattern column into the world x of a grid column. Three lookups map a number from 1 to
 * 20 to one of twenty Sample5_1, Sample5_2 or Sample5_3 tables, each keyed by int with a list of
 * cells. The lookups hand back the stored dictionaries themselves, so a change a caller makes to
 * one shows up in every later call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class NewMapTool : MonoBehaviour
{
    public partial class RandomLineSample
    {
        /// <summary>
        /// Members take the values 0 to 19 in declaration order, so inserting one shifts every
        /// later value.
        /// </summary>
        public enum BlockType
        {
            Normal,
            Triangle_LB,
            Triangle_LT,
            Triangle_RT,
            Triangle_RB,
            HorizontalBomb,
            VerticalBomb,
            SurroundBomb,
            HoriVerticalBomb,
            ItemPlus1,
            HorizontalDamage,
            VerticalDamage,
            HoriVerticalDamage,
            Spread,
            LevelFix,
            Surround,
            Triangle_SLB,
            Triangle_SLT,
            Triangle_SRT,
            Triangle_SRB,
        }

        /// <summary>
        /// One cell of a sample. x is the pattern column, 0 to 16, mirrored about 8; the 17 pattern
        /// columns spread over the grid's 15, so 0 gives column 1, 8 column 8 and 16 column 15, and
        /// a column past the edges lands on the nearest edge. m_x_pos is that column's world x, as
        /// GetCoordinateName_X reads it back.
        /// </summary>
        public class BlockData
        {
            public float m_x_pos;
            public BlockType m_blocktype = BlockType.Normal;
            public bool m_lineitem = false;

            public BlockData(int x, int y)
            {
                // Scales x from 0..16 to 0..14 and rounds half to even, which keeps the mirror
                // about 8: x 4 gives 3.5, rounded to 4, column 5, and x 12 gives 10.5, rounded to
                // 10, column 11, both three columns from 8. Rounding halves away from zero would
                // give column 12 instead.
                int column = 1 + (int)Math.Round(x * 14 / 16.0, MidpointRounding.ToEven);
                // Clamps to the grid: x -2 gives column -1 and becomes 1, and x 18 gives 17 and
                // becomes 15.
                column = Math.Min(Math.Max(column, 1), 15);
                // Column 1 is at -0.521 and each step adds 0.0745, so column 15 lands at 0.522.
                m_x_pos = -0.521f + (column - 1) * 0.0745f;
            }
        }


        /// <summary>
        /// Returns Sample5_1_num for num from 1 to 20; any other number returns null.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData5_1(int num)
        {
            // 0, negative numbers and anything above 20 all give null, so callers must check
            // before use.
            switch (num)
            {
                case 1: return Sample5_1_1;
                case 2: return Sample5_1_2;
                case 3: return Sample5_1_3;
                case 4: return Sample5_1_4;
                case 5: return Sample5_1_5;
                case 6: return Sample5_1_6;
                case 7: return Sample5_1_7;
                case 8: return Sample5_1_8;
                case 9: return Sample5_1_9;
                case 10: return Sample5_1_10;
                case 11: return Sample5_1_11;
                case 12: return Sample5_1_12;
                case 13: return Sample5_1_13;
                case 14: return Sample5_1_14;
                case 15: return Sample5_1_15;
                case 16: return Sample5_1_16;
                case 17: return Sample5_1_17;
                case 18: return Sample5_1_18;
                case 19: return Sample5_1_19;
                case 20: return Sample5_1_20;
                default: return null;
            }
        }

        /// <summary>
        /// Returns Sample5_2_num for num from 1 to 20; any other number returns null.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData5_2(int num)
        {
            // Same numbering as GetSampleData5_1, over the Sample5_2 tables.
            switch (num)
            {
                case 1: return Sample5_2_1;
                case 2: return Sample5_2_2;
                case 3: return Sample5_2_3;
                case 4: return Sample5_2_4;
                case 5: return Sample5_2_5;
                case 6: return Sample5_2_6;
                case 7: return Sample5_2_7;
                case 8: return Sample5_2_8;
                case 9: return Sample5_2_9;
                case 10: return Sample5_2_10;
                case 11: return Sample5_2_11;
                case 12: return Sample5_2_12;
                case 13: return Sample5_2_13;
                case 14: return Sample5_2_14;
                case 15: return Sample5_2_15;
                case 16: return Sample5_2_16;
                case 17: return Sample5_2_17;
                case 18: return Sample5_2_18;
                case 19: return Sample5_2_19;
                case 20: return Sample5_2_20;
                default: return null;
            }
        }

        /// <summary>
        /// Returns Sample5_3_num for num from 1 to 20; any other number returns null.
        /// </summary>
        public Dictionary<int, List<BlockData>> GetSampleData5_3(int num)
        {
            // Same numbering again, over the Sample5_3 tables.
            switch (num)
            {
                case 1: return Sample5_3_1;
                case 2: return Sample5_3_2;
                case 3: return Sample5_3_3;
                case 4: return Sample5_3_4;
                case 5: return Sample5_3_5;
                case 6: return Sample5_3_6;
                case 7: return Sample5_3_7;
                case 8: return Sample5_3_8;
                case 9: return Sample5_3_9;
                case 10: return Sample5_3_10;
                case 11: return Sample5_3_11;
                case 12: return Sample5_3_12;
                case 13: return Sample5_3_13;
                case 14: return Sample5_3_14;
                case 15: return Sample5_3_15;
                case 16: return Sample5_3_16;
                case 17: return Sample5_3_17;
                case 18: return Sample5_3_18;
                case 19: return Sample5_3_19;
                case 20: return Sample5_3_20;
                default: return null;
            }
        }
    }
}
