/*
 * Builds fixed lookup tables as private instance fields of RandomLineSample, a partial class
 * nested in the partial MonoBehaviour NewMapTool. Each table maps consecutive int keys from 0 (up
 * to 2 or 3) to a list of BlockData values, each constructed from two int arguments, written below
 * as (first, second). Field initializers run every time a RandomLineSample is constructed, before
 * any constructor body, so each instance allocates its own dictionaries, lists and BlockData
 * objects. Fields declared without an initializer start as null. Being private, all of these
 * fields can be named only from code inside RandomLineSample or from types nested in it.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class NewMapTool : MonoBehaviour
{
    public partial class RandomLineSample {
        /// <summary>
        /// Each key holds mirrored pairs: key k uses first arguments 8-k and 8+k, which always sum
        /// to 16, with second arguments 7 and 3. For example, key 2 gives
        /// (6,7),(6,3),(10,7),(10,3). At key 0 both sides meet at 8, so that list has two entries
        /// instead of four. Reading key 4 or higher through the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(8, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 7), new BlockData(7, 3), new BlockData(9, 7), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(6, 7), new BlockData(6, 3), new BlockData(10, 7), new BlockData(10, 3) } },
            {3, new List<BlockData>() { new BlockData(5, 7), new BlockData(5, 3), new BlockData(11, 7), new BlockData(11, 3) } },
        };
        /// <summary>
        /// Continues Sample1's outward step: key k uses first arguments 4-k and 12+k, still with
        /// second arguments 7 and 3. Key 0 starts at 4/12, one step past Sample1's key 3 at 5/11,
        /// and key 3 reaches 1/15. The collection initializer calls Add for each key, so writing
        /// the same key twice in any of these tables would throw ArgumentException whenever a
        /// RandomLineSample is constructed.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 7), new BlockData(4, 3), new BlockData(12, 7), new BlockData(12, 3)} },
            {1, new List<BlockData>() { new BlockData(3, 7), new BlockData(3, 3), new BlockData(13, 7), new BlockData(13, 3) } },
            {2, new List<BlockData>() { new BlockData(2, 7), new BlockData(2, 3), new BlockData(14, 7), new BlockData(14, 3) } },
            {3, new List<BlockData>() { new BlockData(1, 7), new BlockData(1, 3), new BlockData(15, 7), new BlockData(15, 3)} },
        };
        /// <summary>
        /// Only keys 0 to 2 exist, so indexing key 3 throws. First arguments stay at 0 and 16 while
        /// second arguments close in from 7/3 to 6/4 and meet at 5. That is why key 2 holds just
        /// (0,5) and (16,5).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 7), new BlockData(0, 3), new BlockData(16, 7), new BlockData(16, 3) } },
            {1, new List<BlockData>() { new BlockData(0, 6), new BlockData(0, 4), new BlockData(16, 6), new BlockData(16, 4) } },
            {2, new List<BlockData>() { new BlockData(0, 5), new BlockData(16, 5) } },
        };
        /// <summary>
        /// Has three keys, and in each pair the first arguments still sum to 16. Key 0 is
        /// (0,2),(16,2). Key 1 mixes (0,1),(16,1) with (1,0),(15,0). Key 2 is (3,0),(13,0). First
        /// arguments 2 and 14 do not appear here.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(0, 1), new BlockData(1, 0), new BlockData(15, 0), new BlockData(16, 1)} },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0)} },
        };
        /// <summary>
        /// First arguments step inward through 4/12, 5/11 and 6/10, then reach 7/9, always with
        /// second argument 0. Key 3 adds (8,0), where the two sides meet, so that list has three
        /// entries. Reading Sample1 through Sample4 and then this table in key order, the first
        /// argument returns to 8, where Sample1 began at key 0, now with second argument 0 instead
        /// of 7 and 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 0), new BlockData(12, 0)} },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0)} },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0)} },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(8, 0) } },
        };

        /// <summary>
        /// Follows Sample1's mirrored columns but uses second arguments 6 and 4 instead of 7 and 3.
        /// Keys 2 and 3 each list one pair twice, (6,4) and (11,4). A List keeps both entries, so a
        /// loop over key 2 visits (6,4) two times and sees only three distinct pairs.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 6), new BlockData(8, 4) } },
            {1, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 6), new BlockData(7, 4), new BlockData(9, 4) } },
            {2, new List<BlockData>() { new BlockData(10, 6), new BlockData(6, 6), new BlockData(6, 4), new BlockData(6, 4) } },
            {3, new List<BlockData>() { new BlockData(5, 6), new BlockData(11, 6), new BlockData(11, 4), new BlockData(11, 4) } },
        };
        /// <summary>
        /// Mirrored around 8 with second arguments 5 and 3: key k pairs 8-k with 8+k, so key 3 is
        /// (5,5),(11,5),(11,3),(5,3). Key 0 collapses to the single first argument 8 and so has two
        /// entries.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(7, 3), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(10, 5), new BlockData(6, 5), new BlockData(6, 3), new BlockData(10, 3) } },
            {3, new List<BlockData>() { new BlockData(5, 5), new BlockData(11, 5), new BlockData(11, 3), new BlockData(5, 3) } },
        };
        /// <summary>
        /// Each list combines two first arguments a and b with second arguments 5 and 3, in the
        /// order (a,5),(b,5),(b,3),(a,3). The a/b values per key are 10/12, 9/4, 8/13 and 2/7.
        /// Unlike Sample2, these pairs do not sum to 16; for example, 10+12 = 22.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(10, 5), new BlockData(12, 5), new BlockData(12, 3), new BlockData(10, 3) } },
            {1, new List<BlockData>() { new BlockData(9, 5), new BlockData(4, 5), new BlockData(4, 3), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(8, 5), new BlockData(13, 5), new BlockData(13, 3), new BlockData(8, 3)} },
            {3, new List<BlockData>() { new BlockData(2, 5), new BlockData(7, 5), new BlockData(7, 3), new BlockData(2, 3)} },
        };
        /// <summary>
        /// Each key fixes one first argument (14, 15, 1, then 0) and lists second arguments 5, 4, 3
        /// in that order. Every list therefore has three entries, and no list mixes first
        /// arguments.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(14, 5), new BlockData(14, 4), new BlockData(14, 3) } },
            {1, new List<BlockData>() { new BlockData(15, 5), new BlockData(15, 4), new BlockData(15, 3) } },
            {2, new List<BlockData>() { new BlockData(1, 5), new BlockData(1, 4), new BlockData(1, 3) } },
            {3, new List<BlockData>() { new BlockData(0, 5), new BlockData(0, 4), new BlockData(0, 3) } },
        };
        /// <summary>
        /// Has keys 0 to 2 only, and every second argument is within 0 to 2. Key 0 has two entries
        /// on first argument 16. Key 1 combines (16,0) with first arguments 14 and 2, and key 2
        /// combines (0,0) with first arguments 15 and 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(16, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
        };
        /// <summary>
        /// Key 0 holds the same four pairs, in the same order, as Sample4's key 1:
        /// (0,1),(1,0),(15,0),(16,1). In keys 1 and 2 every first argument has its partner that
        /// sums to 16: 15 with 1 at second arguments 1 and 2, and 14 with 2 at second arguments 0
        /// and 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 1), new BlockData(1, 0), new BlockData(15, 0), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(15, 1), new BlockData(15, 2), new BlockData(1, 1), new BlockData(1, 2) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(2, 0), new BlockData(2, 2), new BlockData(14, 2) } },
        };
        /// <summary>
        /// The 0/16 pair walks its second argument down one step per key: 2, then 1, then 0. Only
        /// key 2 adds a second pair, (3,2) and (13,2), so key 2 holds four entries while keys 0 and
        /// 1 hold two.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 1) } },
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Key 0 uses first argument 0 only, (0,1) and (0,2). Key 1 pairs (1,0) with (15,2), which
        /// differ in second argument. Key 2 lists all four combinations of 3/13 with 0/2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 1), new BlockData(0, 2) } },
            {1, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Key 2 pairs (2,0) with (12,0), which sum to 14, while keys 0, 1 and 3 pair first
        /// arguments that sum to 16 (1/15, 1/15 and 2/14). Key 1 lists second argument 1 before 2
        /// for both first argument 1 and first argument 15.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 0) } },
            {1, new List<BlockData>() { new BlockData(1, 1), new BlockData(1, 2), new BlockData(15, 1), new BlockData(15, 2) } },
            {2, new List<BlockData>() { new BlockData(2, 0), new BlockData(12, 0) } },
            {3, new List<BlockData>() { new BlockData(2, 2), new BlockData(14, 2), new BlockData(14, 1), new BlockData(2, 1) } },
        };
        /// <summary>
        /// Key 3 repeats Sample5's final list, (7,0),(9,0),(8,0). Keys 0 and 2 each hold two
        /// entries whose second arguments differ: (4,2)/(12,0) and (5,0)/(11,2). Key 1 lists
        /// (5,2),(5,1) and then (11,1),(11,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 2), new BlockData(12, 0) } },
            {1, new List<BlockData>() { new BlockData(5, 2), new BlockData(5, 1), new BlockData(11, 1), new BlockData(11, 0) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(8, 0) } },
        };
        /// <summary>
        /// Keys 0 and 3 match Sample5's keys 0 and 3. Keys 1 and 2 each list two pairs twice; key
        /// 1, for example, is (6,2),(6,2),(11,0),(11,0). A loop over those lists therefore handles
        /// each pair two times.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_3 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 0), new BlockData(12, 0) } },
            {1, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 2), new BlockData(11, 0), new BlockData(11, 0) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(6, 0), new BlockData(11, 2), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(8, 0) } },
        };

        /// <summary>
        /// Key 0 uses second arguments 6 and 4 around first arguments 7/9. Keys 1 to 3 switch to
        /// second arguments 5 and 3, and their first arguments widen from 7/9 to 6/10 and then to
        /// 5/11. Every list has four entries.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_2_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 4), new BlockData(9, 6), new BlockData(7, 4) } },
            {1, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3) } },
            {2, new List<BlockData>() { new BlockData(6, 5), new BlockData(6, 3), new BlockData(10, 5), new BlockData(10, 3) } },
            {3, new List<BlockData>() { new BlockData(5, 5), new BlockData(5, 3), new BlockData(11, 5), new BlockData(11, 3) } },
        };
        /// <summary>
        /// Uses the same first-argument pairs per key as Sample2_1_1 (10/12, 9/4, 8/13, 2/7), but
        /// with second arguments 4 and 6, in the order (a,4),(b,4),(b,6),(a,6).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(10, 4), new BlockData(12, 4), new BlockData(12, 6), new BlockData(10, 6) } },
            {1, new List<BlockData>() { new BlockData(9, 4), new BlockData(4, 4), new BlockData(4, 6), new BlockData(9, 6) } },
            {2, new List<BlockData>() { new BlockData(8, 4), new BlockData(13, 4), new BlockData(13, 6), new BlockData(8, 6) } },
            {3, new List<BlockData>() { new BlockData(2, 4), new BlockData(7, 4), new BlockData(7, 6), new BlockData(2, 6)} },
        };
        /// <summary>
        /// Like Sample2_1_2, each key keeps one first argument (14, 15, 1, 0). Here, though, each
        /// key lists four second arguments, 3 to 6, in a different order per key; key 0, for
        /// example, runs 6, 4, 5, 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_4 = new Dictionary<int, List<BlockData>>()
        {         
            {0, new List<BlockData>() { new BlockData(14, 6), new BlockData(14, 4), new BlockData(14, 5), new BlockData(14, 3) } },
            {1, new List<BlockData>() { new BlockData(15, 5), new BlockData(15, 4), new BlockData(15, 3), new BlockData(15, 6) } },
            {2, new List<BlockData>() { new BlockData(1, 4), new BlockData(1, 5), new BlockData(1, 3), new BlockData(1, 6) } },
            {3, new List<BlockData>() { new BlockData(0, 5), new BlockData(0, 4), new BlockData(0, 6), new BlockData(0, 3) } },
        };
        /// <summary>
        /// Key 0 has three entries: first argument 16 with second arguments 2, 1 and 0. Key 1
        /// starts with (16,2) again, a pair key 0 already holds, so code that gathers every key's
        /// list sees that pair twice.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 1), new BlockData(16, 0) } },
            {1, new List<BlockData>() { new BlockData(16, 2), new BlockData(14, 0), new BlockData(2, 2), new BlockData(2, 0) }},
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(15, 2), new BlockData(1, 0), new BlockData(1, 2) }},
        };
        /// <summary>
        /// Fully mirrored across three keys: key k uses first arguments 16-k and k, each with
        /// second arguments 2 and 0. Key 1, for example, is (15,0),(15,2),(1,2),(1,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 0), new BlockData(0, 2), new BlockData(0, 0) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Packs Sample4_1_1 into fewer keys. Key 0 joins that table's keys 0 and 1 as
        /// (0,2),(16,2),(0,1),(16,1), and key 1 equals its key 2. A new key 2 then adds
        /// (3,0),(13,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2), new BlockData(0, 1), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Keys 0 and 2 mirror each other, with 0 swapped for 16 and 3 for 13:
        /// (0,0),(0,1),(0,2),(3,2) against (16,0),(16,1),(16,2),(13,2). Key 1 runs first argument 1
        /// through second arguments 2, 1, 0 and then adds (3,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_4 = new Dictionary<int, List<BlockData>>()
        {           
            {0, new List<BlockData>() { new BlockData(0, 0), new BlockData(0, 1), new BlockData(0, 2), new BlockData(3, 2) } },
            {1, new List<BlockData>() { new BlockData(1, 2), new BlockData(1, 1), new BlockData(1, 0), new BlockData(3, 0) } },
            {2, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 1), new BlockData(16, 2), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Key 3 extends Sample5's three-entry list with a fourth pair, (2,0), after
        /// (8,0),(7,0),(9,0). Key 2 mixes (12,0),(12,1),(2,2) and (14,0). Sample5_1_6 holds these
        /// same lists.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 0), new BlockData(1, 2), new BlockData(15, 2) } },
            {1, new List<BlockData>() { new BlockData(2, 0), new BlockData(2, 1), new BlockData(14, 2), new BlockData(14, 1) } },
            {2, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 1), new BlockData(2, 2), new BlockData(14, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Keys 0 to 2 step inward through 4/12, 5/11 and 6/10, each with second arguments 0 and 2.
        /// Key 3 holds Sample5's (7,0),(9,0),(8,0) reordered to start with 8. Key 0 puts (4,2)
        /// before (12,0), while keys 1 and 2 list both of their second-argument-0 entries first.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_5 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(4, 2), new BlockData(12, 0), new BlockData(4, 0), new BlockData(12, 2) } },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };

        /// <summary>
        /// Holds the same pairs, in the same order, as Sample1_2_1. It is built from its own
        /// Dictionary, List and BlockData objects, so a change made through one table does not
        /// reach the other.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_3_1 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 4), new BlockData(9, 6), new BlockData(7, 4) } },
            {1, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3) } },
            {2, new List<BlockData>() { new BlockData(6, 5), new BlockData(6, 3), new BlockData(10, 5), new BlockData(10, 3) } },
            {3, new List<BlockData>() { new BlockData(5, 5), new BlockData(5, 3), new BlockData(11, 5), new BlockData(11, 3) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_1_3 and Sample2_2_3. Each of the
        /// three tables is built as its own set of objects.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_3_1 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(10, 4), new BlockData(12, 4), new BlockData(12, 6), new BlockData(10, 6) } },
            {1, new List<BlockData>() { new BlockData(9, 4), new BlockData(4, 4), new BlockData(4, 6), new BlockData(9, 6) } },
            {2, new List<BlockData>() { new BlockData(8, 4), new BlockData(13, 4), new BlockData(13, 6), new BlockData(8, 6) } },
            {3, new List<BlockData>() { new BlockData(2, 4), new BlockData(7, 4), new BlockData(7, 6), new BlockData(2, 6)} },
        };

        /// <summary>
        /// Keys 1 and 2 equal Sample1_2_1's keys 0 and 1, moved down one slot behind a new key 0,
        /// (6,7),(6,3),(10,7),(10,3). Key 3 mixes four first/second combinations:
        /// (6,5),(5,3),(5,7),(10,5).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_3_2 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(6, 7), new BlockData(6, 3), new BlockData(10, 7), new BlockData(10, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 4), new BlockData(9, 6), new BlockData(7, 4) } },
            {2, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3) } },
            {3, new List<BlockData>() { new BlockData(6, 5), new BlockData(5, 3), new BlockData(5, 7), new BlockData(10, 5) } },
        };
        /// <summary>
        /// Keys 1 to 3 hold the same lists as Sample2_2_12. Only key 0 differs: it uses second
        /// argument 6 for (7,6) and (13,6), where Sample2_2_12 uses 7.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_3_2 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(13, 4), new BlockData(7, 6), new BlockData(13, 6), new BlockData(7, 4) } },
            {1, new List<BlockData>() { new BlockData(13, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(13, 3) } },
            {2, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 3), new BlockData(12, 5), new BlockData(12, 3) } },
            {3, new List<BlockData>() { new BlockData(2, 3), new BlockData(2, 5), new BlockData(12, 4), new BlockData(4, 4)} },
        };
        
        /// <summary>
        /// Key 3 keeps first argument 8 and counts the second argument up through 3, 4, 5 and 6.
        /// Key 2 lists (6,3) twice, and the List keeps both entries.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_3_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(9, 7), new BlockData(9, 3), new BlockData(5, 7), new BlockData(5, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 6), new BlockData(6, 4), new BlockData(6, 6), new BlockData(7, 4) } },
            {2, new List<BlockData>() { new BlockData(7, 3), new BlockData(6, 3), new BlockData(6, 3), new BlockData(7, 5) } },
            {3, new List<BlockData>() { new BlockData(8, 3), new BlockData(8, 4), new BlockData(8, 5), new BlockData(8, 6) } },
        };
        /// <summary>
        /// Every entry in keys 0, 2 and 3 uses second argument 7; only key 1 uses 4 and 6. Key 2
        /// contains (11,7) twice, and (9,7) appears in both key 2 and key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_3_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(7, 7), new BlockData(13, 7), new BlockData(2, 7), new BlockData(8, 7) } },
            {1, new List<BlockData>() { new BlockData(3, 4), new BlockData(3, 6), new BlockData(12, 4), new BlockData(12, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 7), new BlockData(4, 7), new BlockData(11, 7), new BlockData(11, 7) } },
            {3, new List<BlockData>() { new BlockData(5, 7), new BlockData(10, 7), new BlockData(9, 7), new BlockData(6, 7) } },
        };

        /// <summary>
        /// Holds the same pairs, in the same order, as Sample1_2_4, in separate objects. Key 0
        /// lists (8,7) twice, and key 3 lists both (9,3) and (7,3) twice. Every key therefore has
        /// four entries, but the distinct pairs per key number three, four, four and two.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_3_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(6, 7), new BlockData(10, 7), new BlockData(8, 7) } },
            {1, new List<BlockData>() { new BlockData(9, 6), new BlockData(9, 4), new BlockData(7, 4), new BlockData(7, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 5), new BlockData(7, 5), new BlockData(10, 5), new BlockData(6, 5) } },
            {3, new List<BlockData>() { new BlockData(9, 3), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 3) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_2_6. Keys 1 to 3 also match
        /// Sample2_1_6 and Sample2_1_8. Key 0 is what sets this table apart, using first arguments
        /// 7 and 13 at second arguments 6 and 4.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_3_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(7, 6), new BlockData(7, 4), new BlockData(13, 6), new BlockData(13, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 6), new BlockData(10, 6), new BlockData(4, 4), new BlockData(10, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 6), new BlockData(8, 6), new BlockData(4, 5), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 5), new BlockData(4, 4), new BlockData(4, 4) } },
        };
        /// <summary>
        /// Holds the same lists as Sample3_2_5, built as separate objects. It has a key 3, which
        /// Sample3 and Sample3_1_1 through Sample3_1_4 lack. Key 3 both starts and ends with (0,2).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_5 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 1), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 0), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(15, 2), new BlockData(0, 1), new BlockData(15, 0) } },
            {3, new List<BlockData>() { new BlockData(0, 2), new BlockData(15, 0), new BlockData(15, 1), new BlockData(0, 2) } },
        };
        /// <summary>
        /// Keys 1 and 2 equal Sample3_1_4's keys 1 and 2, and key 0 holds that table's key-0 pairs
        /// in a different order. Key 3 then gathers both ends and the 2/14 pair:
        /// (14,2),(2,2),(0,0),(16,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_6 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 2), new BlockData(0, 2), new BlockData(0, 0) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
            {3, new List<BlockData>() { new BlockData(14, 2), new BlockData(2, 2), new BlockData(0, 0), new BlockData(16, 0) } },
        };

        /// <summary>
        /// Key 1 repeats (0,2) and (16,2) from key 0, alongside the 0/16 pairs at second argument
        /// 0. Combining every key therefore yields those two pairs twice. Key 2 lists all four
        /// combinations of 3/13 with 2 and 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_3_1 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2), new BlockData(0, 1), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(16, 2), new BlockData(0, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(13, 2), new BlockData(13, 0), new BlockData(3, 0) } },
        };
        /// <summary>
        /// Has four keys, unlike the three-key Sample4_1_1. Key 3 reuses pairs from earlier keys:
        /// (13,1),(3,1) from key 2 and (2,0),(14,0) from key 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_3_2 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(2, 0), new BlockData(14, 0), new BlockData(2, 2), new BlockData(14, 2) } },
            {1, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 0), new BlockData(1, 1), new BlockData(15, 1) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 1), new BlockData(13, 1), new BlockData(13, 2) } },
            {3, new List<BlockData>() { new BlockData(13, 1), new BlockData(3, 1), new BlockData(2, 0), new BlockData(14, 0) } },
        };
        /// <summary>
        /// In every key the first arguments pair off to sum 16. Key 3 joins the 0/16 pair at second
        /// argument 0 with the 3/13 pair at 2. Keys 1 and 2 equal Sample4_2_2's keys 1 and 2, and
        /// (0,2),(16,2) appear in both of them.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_3_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(3, 2), new BlockData(13, 2), new BlockData(13, 0), new BlockData(3, 0) } },            
            {1, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2), new BlockData(16, 0), new BlockData(0, 0) } },
            {2, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 1), new BlockData(16, 2), new BlockData(0, 2) } },
            {3, new List<BlockData>() { new BlockData(16, 0), new BlockData(0, 0), new BlockData(3, 2), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Each list holds two mirrored first-argument pairs, all at second arguments 0 to 2: 2/14,
        /// then 1/15, then 3/13, then 13/3 together with 2/14. Key 3's (13,0) and (3,0) also appear
        /// in key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_3_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(2, 1), new BlockData(14, 1), new BlockData(2, 2), new BlockData(14, 2) } },
            {1, new List<BlockData>() { new BlockData(1, 1), new BlockData(15, 1), new BlockData(1, 0), new BlockData(15, 0) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 1), new BlockData(3, 1) } },
            {3, new List<BlockData>() { new BlockData(13, 0), new BlockData(3, 0), new BlockData(2, 0), new BlockData(14, 0) } },
        };
        /// <summary>
        /// Key 3 reuses (12,1) from key 2 and adds (12,2),(2,2),(14,0). The other keys use first
        /// arguments 1/15 and 2/12, and (15,1),(1,1) are listed in both key 0 and key 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_1 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(1, 1), new BlockData(15, 1), new BlockData(1, 2), new BlockData(15, 2) } },
            {1, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 0), new BlockData(15, 1), new BlockData(1, 1) } },
            {2, new List<BlockData>() { new BlockData(2, 0), new BlockData(12, 0), new BlockData(12, 1), new BlockData(2, 1) } },
            {3, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 2), new BlockData(2, 2), new BlockData(14, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_5. Key 3 lists (8,0) twice before
        /// (9,0),(7,0). Key 0 is the only list here that uses first arguments 2 and 12.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_2 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(2, 2), new BlockData(12, 2), new BlockData(2, 0), new BlockData(12, 0) } },
            {1, new List<BlockData>() { new BlockData(5, 2), new BlockData(11, 1), new BlockData(11, 2), new BlockData(5, 1) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(11, 1), new BlockData(5, 1) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Key 2 repeats (5,2) and (11,0) from key 0 and adds (12,0),(2,0). Key 3 is
        /// (8,0),(7,0),(8,0),(9,0): four entries but only three distinct pairs.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(5, 2), new BlockData(11, 0), new BlockData(11, 2), new BlockData(5, 0) } },
            {1, new List<BlockData>() { new BlockData(2, 1), new BlockData(12, 1), new BlockData(12, 2), new BlockData(2, 2) } },
            {2, new List<BlockData>() { new BlockData(12, 0), new BlockData(2, 0), new BlockData(5, 2), new BlockData(11, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(8, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Keys 1 and 2 share (2,0) and (12,0), listed in opposite order. Key 3 starts with (8,0)
        /// twice. Key 0 is the only list that uses first arguments 5 and 11.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(11, 1), new BlockData(5, 1), new BlockData(11, 2), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(2, 1), new BlockData(2, 0), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(2, 0), new BlockData(12, 0), new BlockData(12, 2), new BlockData(2, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };

        /// <summary>
        /// Holds Sample1's pairs key for key, except that key 2 lists the 10 column before the 6
        /// column: (10,7),(10,3),(6,7),(6,3).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_3 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(8, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 7), new BlockData(7, 3), new BlockData(9, 7), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(10, 7), new BlockData(10, 3), new BlockData(6, 7), new BlockData(6, 3) } },
            {3, new List<BlockData>() { new BlockData(5, 7), new BlockData(5, 3), new BlockData(11, 7), new BlockData(11, 3) } },
        };
        /// <summary>
        /// Uses Sample2_1_1's first-argument pairs (10/12, 9/4, 8/13, 2/7) with second arguments 3
        /// and 7, in a different order within each key.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 3), new BlockData(12, 7), new BlockData(10, 3), new BlockData(10, 7) } },
            {1, new List<BlockData>() { new BlockData(9, 7), new BlockData(4, 3), new BlockData(4, 7), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(13, 3), new BlockData(13, 7), new BlockData(8, 3), new BlockData(8, 7)} },
            {3, new List<BlockData>() { new BlockData(2, 7), new BlockData(7, 3), new BlockData(7, 7), new BlockData(2, 3)} },
        };
        /// <summary>
        /// Key 0 lists four distinct first arguments at second argument 7: 10, 6, 8 and 9. Keys 1
        /// and 3 equal Sample1_2_4's keys 1 and 3, and key 2 holds that table's key-2 pairs in a
        /// different order.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_4 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(10, 7), new BlockData(6, 7), new BlockData(8, 7), new BlockData(9, 7) } },
            {1, new List<BlockData>() { new BlockData(9, 6), new BlockData(9, 4), new BlockData(7, 4), new BlockData(7, 6) } },
            {2, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(6, 5), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(9, 3), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 3) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_2_5. Key 3 lists (8,5) and (4,4)
        /// twice each. Key 2 mixes second arguments 6 and 5.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 6), new BlockData(12, 4), new BlockData(10, 6), new BlockData(10, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 6), new BlockData(10, 6), new BlockData(4, 4), new BlockData(10, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 6), new BlockData(8, 6), new BlockData(4, 5), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 5), new BlockData(4, 4), new BlockData(4, 4) } },
        };
        /// <summary>
        /// Each list crosses two first arguments with two second arguments, for example 8/6 with
        /// 7/3 in key 0 and 6/10 with 5/3 in key 3. (6,3) appears in both key 0 and key 3, so
        /// merging the lists yields it twice.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(6, 7), new BlockData(8, 3), new BlockData(6, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 6), new BlockData(9, 4), new BlockData(7, 4) } },
            {2, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3) } },
            {3, new List<BlockData>() { new BlockData(6, 5), new BlockData(10, 5), new BlockData(10, 3), new BlockData(6, 3) } },
        };
        /// <summary>
        /// Holds the same pairs per key as Sample2_1_5, reordered so that every list puts its two
        /// second-argument-7 entries first; key 0, for example, is (12,7),(10,7),(12,3),(10,3).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 7), new BlockData(10, 7), new BlockData(12, 3), new BlockData(10, 3) } },
            {1, new List<BlockData>() { new BlockData(4, 7), new BlockData(9, 7), new BlockData(9, 3), new BlockData(4, 3) } },
            {2, new List<BlockData>() { new BlockData(13, 7), new BlockData(8, 7), new BlockData(8, 3), new BlockData(13, 3) } },
            {3, new List<BlockData>() { new BlockData(2, 7), new BlockData(7, 7), new BlockData(7, 3), new BlockData(2, 3) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_2_3. Key k pairs first arguments
        /// 0/16, then 1/15, then 3/13, each with second arguments 0 and 2. First arguments 2 and 14
        /// do not occur.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 0), new BlockData(0, 2), new BlockData(16, 2), new BlockData(16, 0) } },
            {1, new List<BlockData>() { new BlockData(1, 0), new BlockData(1, 2), new BlockData(15, 2), new BlockData(15, 0) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_2_4. Key 0 lists (16,1) twice, next
        /// to (0,2) and (0,0), and (0,1) comes first in key 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 1), new BlockData(0, 0), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 0), new BlockData(1, 2), new BlockData(15, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_2_7 and Sample3_2_8. Key k uses
        /// first arguments 16-k and k with second arguments 0 and 2. Compared with Sample3_1_4,
        /// only the order within key 0 differs.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 2), new BlockData(0, 0), new BlockData(0, 2) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_2_6 and Sample4_2_7. Keys 1 and 2
        /// equal Sample4_1_3's keys 1 and 2. Key 0 holds that table's key-0 pairs with the
        /// second-argument-1 entries listed before the second-argument-2 entries.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 1), new BlockData(0, 2), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Key 0 equals Sample1_1_5's key 0, and keys 1 to 3 equal Sample1_2_4's keys 1 to 3, so
        /// this table combines lists found in those two.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(6, 7), new BlockData(8, 3), new BlockData(6, 3) } },
            {1, new List<BlockData>() { new BlockData(9, 6), new BlockData(9, 4), new BlockData(7, 4), new BlockData(7, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 5), new BlockData(7, 5), new BlockData(10, 5), new BlockData(6, 5) } },
            {3, new List<BlockData>() { new BlockData(9, 3), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 3) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample2_1_6's keys 1 to 3. Key 0 uses first arguments 7 and 12, where
        /// Sample2_1_6 uses 12 and 10 and Sample2_3_4 uses 7 and 13.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 6), new BlockData(7, 4), new BlockData(12, 6), new BlockData(12, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 6), new BlockData(10, 6), new BlockData(4, 4), new BlockData(10, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 6), new BlockData(8, 6), new BlockData(4, 5), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 5), new BlockData(4, 4), new BlockData(4, 4) } },
        };
        /// <summary>
        /// Holds the same pairs per key as Sample1_1_6, but every key lists them in a different
        /// order. Key 3, for example, lists both (7,3) entries before both (9,3) entries.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(6, 7), new BlockData(6, 3), new BlockData(8, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 4), new BlockData(7, 6), new BlockData(9, 6), new BlockData(9, 4) } },
            {2, new List<BlockData>() { new BlockData(7, 5), new BlockData(9, 5), new BlockData(10, 5), new BlockData(6, 5) } },
            {3, new List<BlockData>() { new BlockData(7, 3), new BlockData(7, 3), new BlockData(9, 3), new BlockData(9, 3) } },
        };
        /// <summary>
        /// Key 2 ends with (13,6) twice, and key 3 lists (8,4) twice. Both (13,6) and (8,4) also
        /// appear in the other of those two keys.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(10, 4), new BlockData(12, 4), new BlockData(10, 6), new BlockData(12, 6) } },
            {1, new List<BlockData>() { new BlockData(4, 4), new BlockData(4, 6), new BlockData(9, 6), new BlockData(9, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 4), new BlockData(8, 4), new BlockData(13, 6), new BlockData(13, 6) } },
            {3, new List<BlockData>() { new BlockData(13, 6), new BlockData(13, 4), new BlockData(8, 4), new BlockData(8, 4) } },
        };
        /// <summary>
        /// Key 3 keeps first argument 9 and lists second arguments 3, 5, 6 and 4. Keys 0 and 1 both
        /// use first arguments 8 and 6, at second arguments 6/4 and 5/3 respectively.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 6), new BlockData(8, 4), new BlockData(6, 4), new BlockData(6, 6) } },
            {1, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 3), new BlockData(6, 3), new BlockData(6, 5) } },
            {2, new List<BlockData>() { new BlockData(7, 5), new BlockData(7, 3), new BlockData(9, 3), new BlockData(9, 5) } },
            {3, new List<BlockData>() { new BlockData(9, 3), new BlockData(9, 5), new BlockData(9, 6), new BlockData(9, 4) } },
        };
        /// <summary>
        /// (12,5) and (12,7) appear in every key, so code that merges the lists meets each of them
        /// four times. The other first argument per key is 10, 4, 2 and then 2 again, and key 3
        /// holds (2,5) twice.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 5), new BlockData(12, 7), new BlockData(10, 7), new BlockData(10, 5) } },
            {1, new List<BlockData>() { new BlockData(4, 5), new BlockData(4, 7), new BlockData(12, 7), new BlockData(12, 5) } },
            {2, new List<BlockData>() { new BlockData(2, 5), new BlockData(2, 7), new BlockData(12, 7), new BlockData(12, 5) } },
            {3, new List<BlockData>() { new BlockData(12, 7), new BlockData(12, 5), new BlockData(2, 5), new BlockData(2, 5) } },
        };
        /// <summary>
        /// Key 3 lists (7,7) and (9,7) twice each; these are the only entries here with second
        /// argument 7. (6,5) appears in both key 0 and key 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 5), new BlockData(6, 5), new BlockData(9, 6), new BlockData(9, 4) } },
            {1, new List<BlockData>() { new BlockData(10, 5), new BlockData(6, 5), new BlockData(7, 4), new BlockData(7, 6) } },
            {2, new List<BlockData>() { new BlockData(7, 5), new BlockData(7, 3), new BlockData(9, 3), new BlockData(9, 5) } },
            {3, new List<BlockData>() { new BlockData(7, 7), new BlockData(7, 7), new BlockData(9, 7), new BlockData(9, 7) } },
        };
        /// <summary>
        /// Key 0 equals Sample2_1_6's key 0. Key 1 repeats that key's first two pairs,
        /// (12,6),(12,4), and then lists (4,7) twice. Keys 2 and 3 both use first argument 2 with
        /// second arguments 5 and 7.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 6), new BlockData(12, 4), new BlockData(10, 6), new BlockData(10, 4) } },
            {1, new List<BlockData>() { new BlockData(12, 6), new BlockData(12, 4), new BlockData(4, 7), new BlockData(4, 7) } },
            {2, new List<BlockData>() { new BlockData(12, 5), new BlockData(12, 7), new BlockData(2, 5), new BlockData(2, 7) } },
            {3, new List<BlockData>() { new BlockData(2, 7), new BlockData(2, 5), new BlockData(10, 5), new BlockData(10, 7)} },
        };
        /// <summary>
        /// Holds the same pairs per key as Sample1_2_1, but in a different order within each list.
        /// Key 2, for example, ends (10,3),(10,5), where Sample1_2_1 has (10,5),(10,3).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(9, 4), new BlockData(9, 6), new BlockData(7, 6), new BlockData(7, 4) } },
            {1, new List<BlockData>() { new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 5) } },
            {2, new List<BlockData>() { new BlockData(6, 5), new BlockData(6, 3), new BlockData(10, 3), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(5, 5), new BlockData(5, 3), new BlockData(11, 3), new BlockData(11, 5) } },
        };
        /// <summary>
        /// Keys 0, 1 and 3 keep Sample2_1_1's first-argument pairs 10/12, 4/9 and 7/2, with second
        /// arguments drawn from 3, 6 and 7. Key 2 instead uses three first arguments: 2, 8 and 13.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(10, 3), new BlockData(12, 3), new BlockData(10, 7), new BlockData(12, 7) } },
            {1, new List<BlockData>() { new BlockData(4, 3), new BlockData(4, 6), new BlockData(9, 3), new BlockData(9, 7) } },
            {2, new List<BlockData>() { new BlockData(2, 3), new BlockData(8, 7), new BlockData(13, 3), new BlockData(13, 7) } },
            {3, new List<BlockData>() { new BlockData(7, 7), new BlockData(7, 3), new BlockData(2, 7), new BlockData(2, 3) } },
        };
        /// <summary>
        /// Key 0 equals Sample1_1_8's key 0. Keys 1 and 2 stay on first arguments 7 and 9, while
        /// key 3 widens to 5 and 11.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 6), new BlockData(8, 4), new BlockData(6, 4), new BlockData(6, 6) } },
            {1, new List<BlockData>() { new BlockData(7, 6), new BlockData(7, 4), new BlockData(9, 4), new BlockData(9, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 5) } },
            {3, new List<BlockData>() { new BlockData(5, 5), new BlockData(11, 5), new BlockData(11, 3), new BlockData(5, 3) } },
        };
        /// <summary>
        /// Key 1 lists (4,4) twice, and key 2 repeats (10,6) from key 1. (4,4) also appears in keys
        /// 2 and 3, so it is met four times across all keys.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_13 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 4), new BlockData(12, 6), new BlockData(10, 6), new BlockData(10, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 4), new BlockData(10, 6), new BlockData(4, 4), new BlockData(10, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 4), new BlockData(8, 6), new BlockData(4, 4), new BlockData(10, 6) } },
            {3, new List<BlockData>() { new BlockData(8, 6), new BlockData(8, 4), new BlockData(4, 6), new BlockData(4, 4) } },
        };
        /// <summary>
        /// Keys 0 and 1 are Sample1_1_8's keys 1 and 0, swapped. Key 2 equals Sample1_1_11's key 2.
        /// Key 3 holds the four 7/9 pairs at second arguments 4 and 6.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 3), new BlockData(6, 3), new BlockData(6, 5) } },
            {1, new List<BlockData>() { new BlockData(8, 6), new BlockData(8, 4), new BlockData(6, 4), new BlockData(6, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 5), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 5) } },
            {3, new List<BlockData>() { new BlockData(9, 4), new BlockData(7, 4), new BlockData(9, 6), new BlockData(7, 6) } },
        };
        /// <summary>
        /// First argument 12 starts every list, and (12,7) appears in every key. The other first
        /// argument per key is 10, 4, 2 and 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_14 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 5), new BlockData(12, 7), new BlockData(10, 5), new BlockData(10, 7) } },
            {1, new List<BlockData>() { new BlockData(12, 5), new BlockData(12, 7), new BlockData(4, 3), new BlockData(4, 7) } },
            {2, new List<BlockData>() { new BlockData(12, 3), new BlockData(12, 7), new BlockData(2, 3), new BlockData(2, 7) } },
            {3, new List<BlockData>() { new BlockData(12, 7), new BlockData(12, 5), new BlockData(2, 7), new BlockData(2, 5) } },
        };
        /// <summary>
        /// Has four keys. (16,0) and (16,2) appear in keys 0, 1 and 3, each time next to inner
        /// first arguments (14, 2, or 0 and 1), and key 2 mixes 15, 0 and 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(14, 0), new BlockData(16, 2), new BlockData(14, 2) } },
            {1, new List<BlockData>() { new BlockData(16, 2), new BlockData(2, 0), new BlockData(2, 2), new BlockData(16, 0) } },
            {2, new List<BlockData>() { new BlockData(15, 2), new BlockData(0, 2), new BlockData(1, 0), new BlockData(15, 0) } },
            {3, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 2), new BlockData(16, 0), new BlockData(1, 2) } },
        };
        /// <summary>
        /// Key 0 equals Sample4_1_6's key 0, including (16,1) twice. Key 2 follows (3,0),(13,0)
        /// with (0,2),(0,0), pairs already listed in key 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 1), new BlockData(0, 0), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0), new BlockData(0, 2), new BlockData(0, 0) } },
        };
        /// <summary>
        /// Key 3 repeats 2/14 pairs already present in keys 0 and 2: (14,2),(2,2),(2,0),(14,0). Key
        /// 1 equals Sample3_1_7's key 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(16, 2), new BlockData(16, 0) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(2, 2), new BlockData(0, 2), new BlockData(0, 0), new BlockData(2, 0) } },
            {3, new List<BlockData>() { new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0), new BlockData(14, 0) } },
        };
        /// <summary>
        /// Key 2 lists (3,0) and (13,0) twice each. Key 0 equals Sample4_1_3's key 0, and key 1
        /// holds that table's key-1 pairs with (13,2) placed before (3,2).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2), new BlockData(0, 1), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(13, 2), new BlockData(3, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0), new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Keys 1 and 2 equal Sample3_1_7's keys 1 and 2. Key 0 holds the same four pairs as that
        /// table's key 0, alternating between first arguments 16 and 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(0, 0), new BlockData(16, 2), new BlockData(0, 2) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Key 1 lists (0,0) and (16,0) twice each, in the order 0, 16, 16, 0. Key 2 equals
        /// Sample4_1_5's key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 1), new BlockData(0, 2), new BlockData(16, 2), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(16, 0), new BlockData(0, 0) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Holds the same pairs as Sample3_1_7's keys, rotated: the 1/15 list comes first, the 2/14
        /// list second and the 0/16 list last. Reading key by key therefore reaches the 0/16 end
        /// only at key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2) } },
            {1, new List<BlockData>() { new BlockData(2, 0), new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2) } },
            {2, new List<BlockData>() { new BlockData(16, 0), new BlockData(0, 0), new BlockData(0, 2), new BlockData(16, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_1_4, built as separate objects, so
        /// editing one does not touch the other.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(1, 0), new BlockData(15, 0), new BlockData(1, 2), new BlockData(15, 2) } },
            {1, new List<BlockData>() { new BlockData(2, 0), new BlockData(2, 1), new BlockData(14, 2), new BlockData(14, 1) } },
            {2, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 1), new BlockData(2, 2), new BlockData(14, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample5_1_5's keys 1 to 3. Key 0 replaces that table's (12,2) with
        /// (12,1), which here sits in second place.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 2), new BlockData(12, 1), new BlockData(4, 0), new BlockData(12, 0) } },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs per key as Sample5_1_5, in a different order within each list; key
        /// 3, for example, reads (8,0),(9,0),(7,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 0), new BlockData(12, 2), new BlockData(12, 0), new BlockData(4, 2) } },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(5, 2), new BlockData(11, 2), new BlockData(11, 0) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(6, 2), new BlockData(10, 2), new BlockData(10, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Keys 1 and 2 equal Sample5_1_5's keys 1 and 2. Key 0 holds that table's key-0 pairs in a
        /// different order, and key 3 equals Sample5's key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 0), new BlockData(12, 0), new BlockData(4, 2), new BlockData(12, 2) } },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(8, 0) } },
        };
        /// <summary>
        /// Key 1 crosses between the 5/11 and 6/10 pairs: (5,1),(11,0),(6,2),(10,2). Key 2 gives
        /// first arguments 6 and 10 second arguments 0 and 1. Key 3 equals Sample5's key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(5, 2), new BlockData(11, 1), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(5, 1), new BlockData(11, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 1), new BlockData(10, 1) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(8, 0) } },
        };
        /// <summary>
        /// Steps inward one first-argument pair per key, 5/11, then 6/10, then 7/9, each at second
        /// arguments 0 and 2. Key 3 reaches 8 and also lists (7,0) and (9,2).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {2, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(7, 2), new BlockData(9, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(8, 2), new BlockData(9, 2) } },
        };
        /// <summary>
        /// Reuses Sample5_1_11's four lists in the key order 2, 3, 1, 0, so the 7/9 list comes
        /// first and the 5/11 list comes last.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(7, 2), new BlockData(9, 2) } },
            {1, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(8, 2), new BlockData(9, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
        };
        /// <summary>
        /// List sizes vary. Key 0 has three entries, (6,0),(8,0),(10,0); keys 1 and 2 have four;
        /// key 3 has two, (7,0),(9,0). Key 2 uses first arguments 6 and 10 at second arguments 2
        /// and 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_13 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(6, 0), new BlockData(8, 0), new BlockData(10, 0) } },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 2), new BlockData(10, 2), new BlockData(6, 1), new BlockData(10, 1) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 1 uses only first argument 8, listing (8,0) and (8,2) twice each. Keys 2 and 3 equal
        /// Sample5_1_11's keys 1 and 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_14 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(7, 2), new BlockData(9, 2) } },
            {1, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(8, 2), new BlockData(8, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
        };
        /// <summary>
        /// Holds the same pairs per key as Sample5_1_14, with the larger first argument of each
        /// pair listed first; key 3, for example, is (11,0),(5,0),(11,2),(5,2). Key 1 is unchanged.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_15 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(9, 0), new BlockData(7, 0), new BlockData(9, 2), new BlockData(7, 2) } },
            {1, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(8, 2), new BlockData(8, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(6, 0), new BlockData(10, 2), new BlockData(6, 2) } },
            {3, new List<BlockData>() { new BlockData(11, 0), new BlockData(5, 0), new BlockData(11, 2), new BlockData(5, 2) } },
        };
        /// <summary>
        /// The first entry steps (5,1), (6,1), (7,1), (8,1) from key 0 to key 3. Key 1 lists (8,0)
        /// twice, and (7,0) and (9,0) appear together in both key 0 and key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_16 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(5, 1), new BlockData(7, 0), new BlockData(11, 2), new BlockData(9, 0) } },
            {1, new List<BlockData>() { new BlockData(6, 1), new BlockData(8, 0), new BlockData(10, 2), new BlockData(8, 0) } },
            {2, new List<BlockData>() { new BlockData(7, 1), new BlockData(9, 0), new BlockData(5, 2), new BlockData(11, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 1), new BlockData(7, 0), new BlockData(6, 2), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 1 pairs (8,0) with three entries at first arguments 3 and 13. Key 0 equals
        /// Sample5_1_11's key 2, and keys 2 and 3 equal its keys 0 and 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_17 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(7, 2), new BlockData(9, 2) } },
            {1, new List<BlockData>() { new BlockData(8, 0), new BlockData(3, 0), new BlockData(13, 2), new BlockData(3, 2) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample5_1_5's keys 1 to 3. Key 0 holds the same pairs as that table's
        /// key 0, grouped by first argument: (4,2),(4,0) then (12,0),(12,2).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_18 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 2), new BlockData(4, 0), new BlockData(12, 0), new BlockData(12, 2) } },
            {1, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(10, 0), new BlockData(6, 2), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs per key as Sample5_1_5, but keys 0 to 2 each lead with the larger
        /// first argument, 12, 11 or 10. Key 3 is unchanged.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_19 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(4, 2), new BlockData(12, 2), new BlockData(4, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(5, 0), new BlockData(11, 2), new BlockData(5, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(6, 0), new BlockData(10, 2), new BlockData(6, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Keys 2 and 3 differ only in their first entry, (9,2) against (8,2); both end with
        /// (7,0),(12,0),(10,2). Key 1 adds (12,2) among its 6/10 entries.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_1_20 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(11, 2), new BlockData(5, 0), new BlockData(5, 2), new BlockData(11, 0) } },
            {1, new List<BlockData>() { new BlockData(10, 2), new BlockData(6, 0), new BlockData(12, 2), new BlockData(10, 0) } },
            {2, new List<BlockData>() { new BlockData(9, 2), new BlockData(7, 0), new BlockData(12, 0), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 2), new BlockData(7, 0), new BlockData(12, 0), new BlockData(10, 2) } },
        };

        /// <summary>
        /// (6,5) and (9,5) open both key 0 and key 2. Key 3 lists the four combinations of first
        /// arguments 6/10 with second arguments 4 and 6, and (6,4) also ends key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_2_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(6, 5), new BlockData(9, 5), new BlockData(6, 3), new BlockData(9, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 7), new BlockData(9, 7), new BlockData(7, 3), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(6, 5), new BlockData(9, 5), new BlockData(10, 5), new BlockData(6, 4) } },
            {3, new List<BlockData>() { new BlockData(6, 4), new BlockData(6, 6), new BlockData(10, 6), new BlockData(10, 4) } },
        };
        /// <summary>
        /// Key 0 holds just two distinct pairs, (12,5) and (4,3), each listed twice. In every key
        /// the first arguments pair off to sum 16; key 1, for example, has 5/11 and 7/9.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 5), new BlockData(4, 3), new BlockData(4, 3), new BlockData(12, 5) } },
            {1, new List<BlockData>() { new BlockData(5, 5), new BlockData(11, 5), new BlockData(7, 3), new BlockData(9, 3) } },
            {2, new List<BlockData>() { new BlockData(6, 5), new BlockData(10, 5), new BlockData(6, 3), new BlockData(10, 3) } },
            {3, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 6), new BlockData(7, 4), new BlockData(9, 4) } },
        };
        /// <summary>
        /// Keys 2 and 3 equal Sample1_2_1's keys 2 and 3. Keys 0 and 1 use first arguments 7/9, at
        /// second arguments 7/3 and 6/4 respectively.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_2_3 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 7), new BlockData(9, 7), new BlockData(7, 3), new BlockData(9, 3) } },
            {1, new List<BlockData>() { new BlockData(7, 6), new BlockData(9, 6), new BlockData(9, 4), new BlockData(7, 4) } },
            {2, new List<BlockData>() { new BlockData(6, 5), new BlockData(6, 3), new BlockData(10, 5), new BlockData(10, 3) } },
            {3, new List<BlockData>() { new BlockData(5, 5), new BlockData(5, 3), new BlockData(11, 5), new BlockData(11, 3) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample2_1_3's keys 1 to 3. Key 0 holds the same pairs as that table's
        /// key 0, listed as (10,4),(12,4),(10,6),(12,6).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(10, 4), new BlockData(12, 4), new BlockData(10, 6), new BlockData(12, 6) } },
            {1, new List<BlockData>() { new BlockData(9, 4), new BlockData(4, 4), new BlockData(4, 6), new BlockData(9, 6) } },
            {2, new List<BlockData>() { new BlockData(8, 4), new BlockData(13, 4), new BlockData(13, 6), new BlockData(8, 6) } },
            {3, new List<BlockData>() { new BlockData(2, 4), new BlockData(7, 4), new BlockData(7, 6), new BlockData(2, 6)} },
        };
        /// <summary>
        /// Each list puts the larger first argument first and alternates between the two. The
        /// first-argument pairs per key are 13/7, 13/3, 12/2 and 12/4, crossed with second
        /// arguments 3/7, 4/6, 3/7 and 6/4.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(13, 3), new BlockData(7, 3), new BlockData(13, 7), new BlockData(7, 7) } },
            {1, new List<BlockData>() { new BlockData(13, 4), new BlockData(3, 4), new BlockData(13, 6), new BlockData(3, 6) } },
            {2, new List<BlockData>() { new BlockData(12, 3), new BlockData(2, 3), new BlockData(12, 7), new BlockData(2, 7) } },
            {3, new List<BlockData>() { new BlockData(12, 6), new BlockData(4, 6), new BlockData(12, 4), new BlockData(4, 4)} },
        };
        /// <summary>
        /// Differs from Sample2_3_2 only in key 0, which uses second argument 7 for (7,7) and
        /// (13,7). Sample2_2_13 holds these same lists with keys 0 and 2 exchanged.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(13, 4), new BlockData(7, 7), new BlockData(13, 7), new BlockData(7, 4) } },
            {1, new List<BlockData>() { new BlockData(13, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(13, 3) } },
            {2, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 3), new BlockData(12, 5), new BlockData(12, 3) } },
            {3, new List<BlockData>() { new BlockData(2, 3), new BlockData(2, 5), new BlockData(12, 4), new BlockData(4, 4)} },
        };
        /// <summary>
        /// This table's keys 0 and 2 are Sample2_2_12's keys 2 and 0; keys 1 and 3 match that table
        /// directly.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_13 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 3), new BlockData(12, 5), new BlockData(12, 3) } },
            {1, new List<BlockData>() { new BlockData(13, 5), new BlockData(9, 5), new BlockData(9, 3), new BlockData(13, 3) } },
            {2, new List<BlockData>() { new BlockData(13, 4), new BlockData(7, 7), new BlockData(13, 7), new BlockData(7, 4) } },
            {3, new List<BlockData>() { new BlockData(2, 3), new BlockData(2, 5), new BlockData(12, 4), new BlockData(4, 4)} },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample1_3_4, with its own objects, including
        /// the repeated (8,7), (9,3) and (7,3).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_2_4 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(8, 7), new BlockData(6, 7), new BlockData(10, 7), new BlockData(8, 7) } },
            {1, new List<BlockData>() { new BlockData(9, 6), new BlockData(9, 4), new BlockData(7, 4), new BlockData(7, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 5), new BlockData(7, 5), new BlockData(10, 5), new BlockData(6, 5) } },
            {3, new List<BlockData>() { new BlockData(9, 3), new BlockData(9, 3), new BlockData(7, 3), new BlockData(7, 3) } },
        };
        /// <summary>
        /// Every list opens with first argument 9, and that opening entry's second argument falls
        /// by one per key, from 7 down to 4. The remaining entries stay within first arguments 6 to
        /// 10.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_2_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(9, 7), new BlockData(7, 3), new BlockData(9, 3), new BlockData(7, 7) } },
            {1, new List<BlockData>() { new BlockData(9, 6), new BlockData(7, 5), new BlockData(10, 4), new BlockData(6, 6) } },
            {2, new List<BlockData>() { new BlockData(9, 5), new BlockData(6, 5), new BlockData(10, 5), new BlockData(7, 4) } },
            {3, new List<BlockData>() { new BlockData(9, 4), new BlockData(8, 6), new BlockData(7, 6), new BlockData(8, 4) } },
        };
        /// <summary>
        /// Key 1 lists (9,7) at both ends. Keys 0 and 2 both contain (12,7) and (12,3). Key 3 lists
        /// the four combinations of first arguments 4/10 with second arguments 4 and 6.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_14 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(4, 7), new BlockData(12, 7), new BlockData(12, 3), new BlockData(4, 3) } },
            {1, new List<BlockData>() { new BlockData(9, 7), new BlockData(13, 3), new BlockData(7, 3), new BlockData(9, 7) } },
            {2, new List<BlockData>() { new BlockData(8, 7), new BlockData(8, 3), new BlockData(12, 3), new BlockData(12, 7) } },
            {3, new List<BlockData>() { new BlockData(4, 4), new BlockData(4, 6), new BlockData(10, 6), new BlockData(10, 4)} },
        };
        /// <summary>
        /// Every entry uses second argument 4 or 6. Key 3 repeats (2,4),(2,6) from key 2 and
        /// (4,6),(4,4) from key 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_15 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 4), new BlockData(12, 6), new BlockData(10, 6), new BlockData(10, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 4), new BlockData(4, 6), new BlockData(9, 6), new BlockData(9, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 4), new BlockData(2, 6), new BlockData(8, 6), new BlockData(8, 4) } },
            {3, new List<BlockData>() { new BlockData(4, 6), new BlockData(2, 6), new BlockData(2, 4), new BlockData(4, 4)} },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_1_3 and Sample2_3_1; each of the
        /// three tables is built separately.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(10, 4), new BlockData(12, 4), new BlockData(12, 6), new BlockData(10, 6) } },
            {1, new List<BlockData>() { new BlockData(9, 4), new BlockData(4, 4), new BlockData(4, 6), new BlockData(9, 6) } },
            {2, new List<BlockData>() { new BlockData(8, 4), new BlockData(13, 4), new BlockData(13, 6), new BlockData(8, 6) } },
            {3, new List<BlockData>() { new BlockData(2, 4), new BlockData(7, 4), new BlockData(7, 6), new BlockData(2, 6)} },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_1_4, still fixing one first argument
        /// per key.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_4 = new Dictionary<int, List<BlockData>>()
        {         
            {0, new List<BlockData>() { new BlockData(14, 6), new BlockData(14, 4), new BlockData(14, 5), new BlockData(14, 3) } },
            {1, new List<BlockData>() { new BlockData(15, 5), new BlockData(15, 4), new BlockData(15, 3), new BlockData(15, 6) } },
            {2, new List<BlockData>() { new BlockData(1, 4), new BlockData(1, 5), new BlockData(1, 3), new BlockData(1, 6) } },
            {3, new List<BlockData>() { new BlockData(0, 5), new BlockData(0, 4), new BlockData(0, 6), new BlockData(0, 3) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_1_3, so (16,2) again appears in both
        /// key 0 and key 1.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_3 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 1), new BlockData(16, 0) } },
            {1, new List<BlockData>() { new BlockData(16, 2), new BlockData(14, 0), new BlockData(2, 2), new BlockData(2, 0) }},
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(15, 2), new BlockData(1, 0), new BlockData(1, 2) }},
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_1_4: key k pairs 16-k with k at
        /// second arguments 2 and 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_4 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 0), new BlockData(0, 2), new BlockData(0, 0) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_1_6, including key 3's doubled (8,5)
        /// and (4,4).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_5 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(12, 6), new BlockData(12, 4), new BlockData(10, 6), new BlockData(10, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 6), new BlockData(10, 6), new BlockData(4, 4), new BlockData(10, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 6), new BlockData(8, 6), new BlockData(4, 5), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 5), new BlockData(4, 4), new BlockData(4, 4) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample2_3_4, built as its own objects.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_6 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(7, 6), new BlockData(7, 4), new BlockData(13, 6), new BlockData(13, 4) } },
            {1, new List<BlockData>() { new BlockData(4, 6), new BlockData(10, 6), new BlockData(4, 4), new BlockData(10, 4) } },
            {2, new List<BlockData>() { new BlockData(2, 6), new BlockData(8, 6), new BlockData(4, 5), new BlockData(10, 5) } },
            {3, new List<BlockData>() { new BlockData(8, 5), new BlockData(8, 5), new BlockData(4, 4), new BlockData(4, 4) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_1_5, including (0,2) at both ends of
        /// key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_5 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 1), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(16, 2), new BlockData(16, 0), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(15, 2), new BlockData(0, 1), new BlockData(15, 0) } },
            {3, new List<BlockData>() { new BlockData(0, 2), new BlockData(15, 0), new BlockData(15, 1), new BlockData(0, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_1_6, with key 3 gathering both ends
        /// and the 2/14 pair.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_6 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 2), new BlockData(0, 2), new BlockData(0, 0) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
            {3, new List<BlockData>() { new BlockData(14, 2), new BlockData(2, 2), new BlockData(0, 0), new BlockData(16, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_1_3, with a two-entry key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_1 = new Dictionary<int, List<BlockData>>()
        {            
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2), new BlockData(0, 1), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Keys 1 and 2 equal Sample4_3_3's keys 1 and 2. Keys 0 and 3 hold the same pairs as that
        /// table's keys 0 and 3, in a different order.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_2 = new Dictionary<int, List<BlockData>>()
        {           
            {0, new List<BlockData>() { new BlockData(3, 2), new BlockData(13, 0), new BlockData(3, 0), new BlockData(13, 2) } },
            {1, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 2), new BlockData(16, 0), new BlockData(0, 0) } },
            {2, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 1), new BlockData(16, 2), new BlockData(0, 2) } },
            {3, new List<BlockData>() { new BlockData(3, 2), new BlockData(13, 2), new BlockData(0, 0), new BlockData(16, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_1_5: first arguments 0/16, 1/15 and
        /// 3/13 at second arguments 0 and 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_3 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 0), new BlockData(0, 2), new BlockData(16, 2), new BlockData(16, 0) } },
            {1, new List<BlockData>() { new BlockData(1, 0), new BlockData(1, 2), new BlockData(15, 2), new BlockData(15, 0) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_1_6, with (16,1) twice in key 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_4 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 1), new BlockData(0, 0), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 0), new BlockData(1, 2), new BlockData(15, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 2), new BlockData(3, 0), new BlockData(13, 0), new BlockData(13, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_1_7 and Sample3_2_8.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 2), new BlockData(0, 0), new BlockData(0, 2) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_1_7 and Sample4_2_6.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 1), new BlockData(0, 2), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Keys 0 and 1 equal Sample4_1_9's keys 0 and 1. Key 2 keeps only (3,0),(13,0), as in
        /// Sample4_1_3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 2), new BlockData(16, 1), new BlockData(0, 0), new BlockData(16, 1) } },
            {1, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample3_1_7, built separately from it.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(16, 0), new BlockData(16, 2), new BlockData(0, 0), new BlockData(0, 2) } },
            {1, new List<BlockData>() { new BlockData(15, 0), new BlockData(15, 2), new BlockData(1, 2), new BlockData(1, 0) } },
            {2, new List<BlockData>() { new BlockData(14, 0), new BlockData(14, 2), new BlockData(2, 2), new BlockData(2, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample4_1_7, built separately from it.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(0, 1), new BlockData(16, 1), new BlockData(0, 2), new BlockData(16, 2) } },
            {1, new List<BlockData>() { new BlockData(0, 0), new BlockData(16, 0), new BlockData(3, 2), new BlockData(13, 2) } },
            {2, new List<BlockData>() { new BlockData(3, 0), new BlockData(13, 0) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample5_1_19's keys 1 to 3. Key 0 starts with (12,2),(12,0) and pairs
        /// them with (5,2) and (4,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_4 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 2), new BlockData(12, 0), new BlockData(5, 2), new BlockData(4, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(5, 0), new BlockData(11, 2), new BlockData(5, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(6, 0), new BlockData(10, 2), new BlockData(6, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_3_2, including (8,0) twice in key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(2, 2), new BlockData(12, 2), new BlockData(2, 0), new BlockData(12, 0) } },
            {1, new List<BlockData>() { new BlockData(5, 2), new BlockData(11, 1), new BlockData(11, 2), new BlockData(5, 1) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 0), new BlockData(11, 1), new BlockData(5, 1) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Keys 0 to 2 each lead with a first argument one lower than the key before (12, then 11,
        /// then 10), all at second argument 0. Key 3 equals Sample5_1_5's key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 2), new BlockData(5, 2), new BlockData(6, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(9, 0), new BlockData(11, 2), new BlockData(7, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(8, 0), new BlockData(10, 2), new BlockData(6, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 1 holds (5,2) again, after key 0 already did. Keys 0 and 1 each combine entries at
        /// first arguments 11 or 12 with entries at 5, 6 or 10. Key 3 equals Sample5_1_5's key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 1), new BlockData(12, 2), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 1), new BlockData(6, 0), new BlockData(11, 2), new BlockData(5, 2) } },
            {2, new List<BlockData>() { new BlockData(0, 0), new BlockData(8, 0), new BlockData(10, 0), new BlockData(24, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_3 and Sample5_3_6. Keys 0 to 2
        /// lead with first arguments 12, 11 and 10, and key 3 equals Sample5_1_5's key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 1), new BlockData(12, 2), new BlockData(10, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(7, 0), new BlockData(11, 2), new BlockData(6, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(8, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample5_2_8's keys 1 to 3. Key 0 differs only in its last entry, which
        /// makes (12,2) appear twice.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_1 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 1), new BlockData(12, 2), new BlockData(12, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(7, 0), new BlockData(11, 2), new BlockData(6, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(8, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_15. Key 3 lists the four
        /// combinations of first arguments 6/7 with second arguments 0 and 2. (10,0), (11,2) and
        /// (5,0) each appear in two keys.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 0), new BlockData(5, 0), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(10, 0), new BlockData(11, 2), new BlockData(7, 2) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 0), new BlockData(7, 0), new BlockData(7, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_16. Key 1 uses only first
        /// arguments 11 and 12. (5,2) and (5,0) end both key 0 and key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 2), new BlockData(5, 2), new BlockData(5, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(12, 2), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(6, 2), new BlockData(5, 2), new BlockData(5, 0) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 1), new BlockData(10, 2), new BlockData(10, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_17. Key 2 equals Sample5_2_9's key
        /// 2, and (10,2) appears in keys 0 and 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 2), new BlockData(12, 2), new BlockData(10, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(6, 2), new BlockData(11, 2), new BlockData(7, 2) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(5, 0), new BlockData(7, 0), new BlockData(10, 2), new BlockData(8, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_18. Key 2 lists (5,1) and (10,2)
        /// twice each. Key 3 is (7,0),(8,0),(9,0), a reordering of Sample5's key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 2), new BlockData(11, 1), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(5, 1), new BlockData(10, 2), new BlockData(5, 1), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(8, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_19. Keys 0 to 2 run first
        /// arguments 12, 11, 10 at a single second argument each (0, 2 and 1), giving three entries
        /// apiece. Key 3 holds six entries, the largest list in the file: first arguments 5 and 11
        /// at second arguments 1, 2 and 0.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_13 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(11, 0), new BlockData(10, 0) } },
            {1, new List<BlockData>() { new BlockData(12, 2), new BlockData(11, 2), new BlockData(10, 2) } },
            {2, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 1), new BlockData(10, 1) } },
            {3, new List<BlockData>() { new BlockData(5, 1), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 1), new BlockData(11, 2), new BlockData(11, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_20. Keys 1 and 2 walk first
        /// arguments 12 and then 11 through second arguments 0 to 2, ending on (11,1) and (10,1).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_14 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 2), new BlockData(7, 2), new BlockData(9, 0) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 0), new BlockData(12, 2), new BlockData(11, 1) } },
            {2, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(11, 1), new BlockData(10, 1) } },
            {3, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 1), new BlockData(5, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_9, as separate objects.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_15 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 0), new BlockData(5, 0), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(10, 0), new BlockData(11, 2), new BlockData(7, 2) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 0), new BlockData(7, 0), new BlockData(7, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_10, as separate objects.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_16 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 2), new BlockData(5, 2), new BlockData(5, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(12, 2), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(6, 0), new BlockData(6, 2), new BlockData(5, 2), new BlockData(5, 0) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 1), new BlockData(10, 2), new BlockData(10, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_11, as separate objects.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_17 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(10, 2), new BlockData(12, 2), new BlockData(10, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(6, 2), new BlockData(11, 2), new BlockData(7, 2) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(5, 0), new BlockData(7, 0), new BlockData(10, 2), new BlockData(8, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_12, including the doubled (5,1)
        /// and (10,2) in key 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_18 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 2), new BlockData(11, 1), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(5, 1), new BlockData(10, 2), new BlockData(5, 1), new BlockData(10, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(8, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_13, including the six-entry key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_19 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(11, 0), new BlockData(10, 0) } },
            {1, new List<BlockData>() { new BlockData(12, 2), new BlockData(11, 2), new BlockData(10, 2) } },
            {2, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 1), new BlockData(10, 1) } },
            {3, new List<BlockData>() { new BlockData(5, 1), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 1), new BlockData(11, 2), new BlockData(11, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_14, as separate objects.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_20 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 2), new BlockData(7, 2), new BlockData(9, 0) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 0), new BlockData(12, 2), new BlockData(11, 1) } },
            {2, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(11, 1), new BlockData(10, 1) } },
            {3, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 1), new BlockData(5, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 1 holds only (12,1) and (12,0), each twice. Keys 0 and 2 mix first arguments 5/11
        /// and 7/9 at second arguments 0 and 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_8 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 2), new BlockData(5, 2), new BlockData(11, 0) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 0), new BlockData(12, 1), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 2), new BlockData(7, 2), new BlockData(9, 0) } },
            {3, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 1), new BlockData(10, 0), new BlockData(10, 2) } },
        };
        /// <summary>
        /// Key 1 lists (12,1) twice after (11,0),(11,2). Key 0 is the only list that uses first
        /// argument 4, and (10,2) appears in both key 2 and key 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_9 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(4, 0), new BlockData(12, 2), new BlockData(4, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(12, 1), new BlockData(12, 1) } },
            {2, new List<BlockData>() { new BlockData(10, 2), new BlockData(10, 0), new BlockData(9, 1), new BlockData(11, 1) } },
            {3, new List<BlockData>() { new BlockData(9, 0), new BlockData(10, 2), new BlockData(8, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Key 1 holds (12,1) and (11,1) twice each, and key 3 lists (8,0) twice. Keys 1 to 3 also
        /// match Sample5_3_13.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_10 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 2), new BlockData(5, 0), new BlockData(12, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 1), new BlockData(11, 1), new BlockData(12, 1) } },
            {2, new List<BlockData>() { new BlockData(11, 0), new BlockData(5, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 0 equals Sample5_3_13's key 0. Key 1 lists all four combinations of first arguments
        /// 11/12 with second arguments 0 and 2. Key 2 holds (12,1) and (11,1) twice each,
        /// alternating.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_11 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 2), new BlockData(11, 0), new BlockData(11, 2), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 1), new BlockData(12, 1), new BlockData(11, 1) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// (12,0) appears in keys 0, 1 and 2, and twice in key 1. Key 3 matches Sample5_3_11's key
        /// 3.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_12 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 1), new BlockData(11, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 0), new BlockData(11, 2), new BlockData(11, 1), new BlockData(12, 0) } },
            {2, new List<BlockData>() { new BlockData(12, 1), new BlockData(5, 2), new BlockData(5, 1), new BlockData(12, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Keys 1 to 3 equal Sample5_3_10's keys 1 to 3, and key 0 equals Sample5_3_11's key 0, so
        /// this table combines lists from those two.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_13 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 1), new BlockData(11, 1), new BlockData(12, 1) } },
            {2, new List<BlockData>() { new BlockData(11, 0), new BlockData(5, 0), new BlockData(5, 2), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_3_16. Key 1 lists (12,1) twice, and
        /// key 3 adds (6,2) after the run of 7, 8, 9.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_14 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 2), new BlockData(4, 0), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 1), new BlockData(10, 0), new BlockData(11, 1) } },
            {2, new List<BlockData>() { new BlockData(10, 2), new BlockData(11, 1), new BlockData(5, 0), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(6, 2) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_3_14, built separately from it.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_16 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 2), new BlockData(4, 0), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 1), new BlockData(10, 0), new BlockData(11, 1) } },
            {2, new List<BlockData>() { new BlockData(10, 2), new BlockData(11, 1), new BlockData(5, 0), new BlockData(11, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(6, 2) } },
        };
        /// <summary>
        /// Key 0 matches Sample5_3_11's key 0. Together, keys 1 and 2 cover first arguments 11 and
        /// 12 at second arguments 0 to 2, plus (5,1) and (5,2).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_17 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 2), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 2), new BlockData(11, 1), new BlockData(11, 2), new BlockData(12, 1) } },
            {2, new List<BlockData>() { new BlockData(12, 0), new BlockData(11, 0), new BlockData(5, 1), new BlockData(5, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Key 0 equals Sample5_3_14's key 0, and key 3 equals Sample5_3_17's key 3. Key 1 lists
        /// (12,1) at both ends.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_18 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 2), new BlockData(4, 0), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(11, 1), new BlockData(11, 2), new BlockData(12, 1) } },
            {2, new List<BlockData>() { new BlockData(12, 0), new BlockData(11, 0), new BlockData(5, 0), new BlockData(5, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Keys 0 and 1 walk first arguments 12 and then 11 through second arguments 0 to 2, ending
        /// on (11,1) and (10,1). Key 3 holds (7,0) and (9,0) twice each.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_20 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 1), new BlockData(12, 2), new BlockData(11, 1) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(11, 1), new BlockData(10, 1) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(10, 2), new BlockData(5, 1), new BlockData(5, 2) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(7, 0), new BlockData(9, 0), new BlockData(9, 0) } },
        };

        /// <summary>
        /// Key 0 has four distinct entries, all at second argument 0. Keys 1 and 2 each hold two
        /// pairs twice over; key 2, for example, uses only (5,0) and (5,2). Key 3 lists (8,0)
        /// twice.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_2 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(10, 0), new BlockData(7, 0), new BlockData(6, 0), new BlockData(8, 0) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(12, 2), new BlockData(12, 2), new BlockData(11, 0) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(5, 2), new BlockData(5, 2), new BlockData(5, 0) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(9, 0), new BlockData(8, 0), new BlockData(8, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_8 and Sample5_3_6.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_2_3 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 1), new BlockData(12, 2), new BlockData(10, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(7, 0), new BlockData(11, 2), new BlockData(6, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(8, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 1 lists (10,0) at both ends and uses only first arguments 9 and 10. Key 3 lists
        /// (8,0) twice.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_5 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(6, 0), new BlockData(12, 0), new BlockData(12, 2), new BlockData(5, 2) } },
            {1, new List<BlockData>() { new BlockData(10, 0), new BlockData(9, 2), new BlockData(10, 1), new BlockData(10, 0) } },
            {2, new List<BlockData>() { new BlockData(11, 0), new BlockData(7, 0), new BlockData(5, 0), new BlockData(5, 2) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0), new BlockData(7, 0) } },
        };
        /// <summary>
        /// Holds the same pairs, in the same order, as Sample5_2_8 and Sample5_2_3, built
        /// separately from both.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_6 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(5, 1), new BlockData(12, 2), new BlockData(10, 2) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(7, 0), new BlockData(11, 2), new BlockData(6, 2) } },
            {2, new List<BlockData>() { new BlockData(10, 0), new BlockData(9, 1), new BlockData(10, 1), new BlockData(8, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(7, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// (11,2) appears twice in key 1 and again in key 2. The pairs (12,0), (12,1) and (12,2)
        /// are spread across keys 0 to 2.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_7 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(11, 0), new BlockData(5, 1), new BlockData(12, 2), new BlockData(12, 0) } },
            {1, new List<BlockData>() { new BlockData(12, 1), new BlockData(12, 0), new BlockData(11, 2), new BlockData(11, 2) } },
            {2, new List<BlockData>() { new BlockData(5, 0), new BlockData(11, 2), new BlockData(5, 2), new BlockData(12, 1) } },
            {3, new List<BlockData>() { new BlockData(7, 0), new BlockData(8, 0), new BlockData(8, 0), new BlockData(9, 0) } },
        };
        /// <summary>
        /// Key 0 keeps first argument 12 only, with (12,1) twice. Key 3 ends with (7,1).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_15 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 2), new BlockData(12, 1), new BlockData(12, 1) } },
            {1, new List<BlockData>() { new BlockData(11, 0), new BlockData(11, 2), new BlockData(9, 2), new BlockData(11, 1) } },
            {2, new List<BlockData>() { new BlockData(10, 2), new BlockData(10, 0), new BlockData(5, 0), new BlockData(9, 1) } },
            {3, new List<BlockData>() { new BlockData(6, 2), new BlockData(6, 0), new BlockData(8, 0), new BlockData(7, 1) } },
        };
        /// <summary>
        /// Key 1 equals Sample5_3_17's key 1. Key 2 reuses (12,0) and (5,0) from key 0, and key 3
        /// places (8,2),(7,2) between (8,0) and (9,0).
        /// </summary>
        Dictionary<int, List<BlockData>> Sample5_3_19 = new Dictionary<int, List<BlockData>>()
        {
            {0, new List<BlockData>() { new BlockData(12, 0), new BlockData(12, 1), new BlockData(5, 0), new BlockData(11, 2) } },
            {1, new List<BlockData>() { new BlockData(12, 2), new BlockData(11, 1), new BlockData(11, 2), new BlockData(12, 1) } },
            {2, new List<BlockData>() { new BlockData(5, 1), new BlockData(12, 0), new BlockData(11, 0), new BlockData(5, 0) } },
            {3, new List<BlockData>() { new BlockData(8, 0), new BlockData(8, 2), new BlockData(7, 2), new BlockData(9, 0) } },
        };

        /// <summary>
        /// Declared without an initializer, so it holds null until assigned. Indexing it or calling
        /// TryGetValue on it before then throws NullReferenceException. Sample1_1_13 through
        /// Sample1_1_20 continue the numbering after Sample1_1_12, the last Sample1_1 table built
        /// with data.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_13;
        Dictionary<int, List<BlockData>> Sample1_1_14;
        Dictionary<int, List<BlockData>> Sample1_1_15;
        Dictionary<int, List<BlockData>> Sample1_1_16;
        Dictionary<int, List<BlockData>> Sample1_1_17;
        Dictionary<int, List<BlockData>> Sample1_1_18;
        Dictionary<int, List<BlockData>> Sample1_1_19;
        /// <summary>
        /// Last of the null Sample1_1 fields; each read of these fields needs a null check unless
        /// an assignment is known to have happened first.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_1_20;
        /// <summary>
        /// Sample1_2_6 through Sample1_2_20 start as null; in the Sample1_2 series, only numbers 1
        /// to 5 carry data.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_2_6;
        Dictionary<int, List<BlockData>> Sample1_2_7;
        Dictionary<int, List<BlockData>> Sample1_2_8;
        Dictionary<int, List<BlockData>> Sample1_2_9;
        Dictionary<int, List<BlockData>> Sample1_2_10;
        Dictionary<int, List<BlockData>> Sample1_2_11;
        Dictionary<int, List<BlockData>> Sample1_2_12;
        Dictionary<int, List<BlockData>> Sample1_2_13;
        Dictionary<int, List<BlockData>> Sample1_2_14;
        Dictionary<int, List<BlockData>> Sample1_2_15;
        Dictionary<int, List<BlockData>> Sample1_2_16;
        Dictionary<int, List<BlockData>> Sample1_2_17;
        Dictionary<int, List<BlockData>> Sample1_2_18;
        Dictionary<int, List<BlockData>> Sample1_2_19;
        Dictionary<int, List<BlockData>> Sample1_2_20;
        /// <summary>
        /// Sample1_3_5 through Sample1_3_20 start as null; Sample1_3_1 to Sample1_3_4 are the
        /// initialized ones.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample1_3_5;
        Dictionary<int, List<BlockData>> Sample1_3_6;
        Dictionary<int, List<BlockData>> Sample1_3_7;
        Dictionary<int, List<BlockData>> Sample1_3_8;
        Dictionary<int, List<BlockData>> Sample1_3_9;
        Dictionary<int, List<BlockData>> Sample1_3_10;
        Dictionary<int, List<BlockData>> Sample1_3_11;
        Dictionary<int, List<BlockData>> Sample1_3_12;
        Dictionary<int, List<BlockData>> Sample1_3_13;
        Dictionary<int, List<BlockData>> Sample1_3_14;
        Dictionary<int, List<BlockData>> Sample1_3_15;
        Dictionary<int, List<BlockData>> Sample1_3_16;
        Dictionary<int, List<BlockData>> Sample1_3_17;
        Dictionary<int, List<BlockData>> Sample1_3_18;
        Dictionary<int, List<BlockData>> Sample1_3_19;
        Dictionary<int, List<BlockData>> Sample1_3_20;
        /// <summary>
        /// Sample2_1_15 to Sample2_1_20 are null at construction, following the fourteen
        /// initialized Sample2_1 tables.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_1_15;
        Dictionary<int, List<BlockData>> Sample2_1_16;
        Dictionary<int, List<BlockData>> Sample2_1_17;
        Dictionary<int, List<BlockData>> Sample2_1_18;
        Dictionary<int, List<BlockData>> Sample2_1_19;
        Dictionary<int, List<BlockData>> Sample2_1_20;
        /// <summary>
        /// The null Sample2_2 fields fill the numbers that the initialized ones skip: 1, 2, 7, 8
        /// and 16 to 20.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_2_1;
        Dictionary<int, List<BlockData>> Sample2_2_2;
        Dictionary<int, List<BlockData>> Sample2_2_7;
        Dictionary<int, List<BlockData>> Sample2_2_8;
        Dictionary<int, List<BlockData>> Sample2_2_16;
        Dictionary<int, List<BlockData>> Sample2_2_17;
        Dictionary<int, List<BlockData>> Sample2_2_18;
        Dictionary<int, List<BlockData>> Sample2_2_19;
        Dictionary<int, List<BlockData>> Sample2_2_20;
        /// <summary>
        /// Sample2_3_5 to Sample2_3_20 start as null; only Sample2_3_1 to Sample2_3_4 have data.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample2_3_5;
        Dictionary<int, List<BlockData>> Sample2_3_6;
        Dictionary<int, List<BlockData>> Sample2_3_7;
        Dictionary<int, List<BlockData>> Sample2_3_8;
        Dictionary<int, List<BlockData>> Sample2_3_9;
        Dictionary<int, List<BlockData>> Sample2_3_10;
        Dictionary<int, List<BlockData>> Sample2_3_11;
        Dictionary<int, List<BlockData>> Sample2_3_12;
        Dictionary<int, List<BlockData>> Sample2_3_13;
        Dictionary<int, List<BlockData>> Sample2_3_14;
        Dictionary<int, List<BlockData>> Sample2_3_15;
        Dictionary<int, List<BlockData>> Sample2_3_16;
        Dictionary<int, List<BlockData>> Sample2_3_17;
        Dictionary<int, List<BlockData>> Sample2_3_18;
        Dictionary<int, List<BlockData>> Sample2_3_19;
        Dictionary<int, List<BlockData>> Sample2_3_20;
        /// <summary>
        /// The null Sample3_1 fields are numbers 9 and 13 to 20; numbers 10, 11 and 12 are
        /// initialized with data.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_1_9;
        Dictionary<int, List<BlockData>> Sample3_1_13;
        Dictionary<int, List<BlockData>> Sample3_1_14;
        Dictionary<int, List<BlockData>> Sample3_1_15;
        Dictionary<int, List<BlockData>> Sample3_1_16;
        Dictionary<int, List<BlockData>> Sample3_1_17;
        Dictionary<int, List<BlockData>> Sample3_1_18;
        Dictionary<int, List<BlockData>> Sample3_1_19;
        Dictionary<int, List<BlockData>> Sample3_1_20;
        /// <summary>
        /// Sample3_2_1, Sample3_2_2 and Sample3_2_9 to Sample3_2_20 start as null, on either side
        /// of the initialized numbers 3 to 8.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_2_1;
        Dictionary<int, List<BlockData>> Sample3_2_2;
        Dictionary<int, List<BlockData>> Sample3_2_9;
        Dictionary<int, List<BlockData>> Sample3_2_10;
        Dictionary<int, List<BlockData>> Sample3_2_11;
        Dictionary<int, List<BlockData>> Sample3_2_12;
        Dictionary<int, List<BlockData>> Sample3_2_13;
        Dictionary<int, List<BlockData>> Sample3_2_14;
        Dictionary<int, List<BlockData>> Sample3_2_15;
        Dictionary<int, List<BlockData>> Sample3_2_16;
        Dictionary<int, List<BlockData>> Sample3_2_17;
        Dictionary<int, List<BlockData>> Sample3_2_18;
        Dictionary<int, List<BlockData>> Sample3_2_19;
        Dictionary<int, List<BlockData>> Sample3_2_20;
        /// <summary>
        /// No Sample3_3 table is initialized, so all twenty fields from here through Sample3_3_20
        /// stay null until assigned, and any read of them must handle null.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample3_3_1;
        Dictionary<int, List<BlockData>> Sample3_3_2;
        Dictionary<int, List<BlockData>> Sample3_3_3;
        Dictionary<int, List<BlockData>> Sample3_3_4;
        Dictionary<int, List<BlockData>> Sample3_3_5;
        Dictionary<int, List<BlockData>> Sample3_3_6;
        Dictionary<int, List<BlockData>> Sample3_3_7;
        Dictionary<int, List<BlockData>> Sample3_3_8;
        Dictionary<int, List<BlockData>> Sample3_3_9;
        Dictionary<int, List<BlockData>> Sample3_3_10;
        Dictionary<int, List<BlockData>> Sample3_3_11;
        Dictionary<int, List<BlockData>> Sample3_3_12;
        Dictionary<int, List<BlockData>> Sample3_3_13;
        Dictionary<int, List<BlockData>> Sample3_3_14;
        Dictionary<int, List<BlockData>> Sample3_3_15;
        Dictionary<int, List<BlockData>> Sample3_3_16;
        Dictionary<int, List<BlockData>> Sample3_3_17;
        Dictionary<int, List<BlockData>> Sample3_3_18;
        Dictionary<int, List<BlockData>> Sample3_3_19;
        Dictionary<int, List<BlockData>> Sample3_3_20;
        /// <summary>
        /// The null Sample4_1 fields are 8, 10 and 13 to 20, filling the gaps between the
        /// initialized 1 to 7, 9, 11 and 12.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_1_8;
        Dictionary<int, List<BlockData>> Sample4_1_10;
        Dictionary<int, List<BlockData>> Sample4_1_13;
        Dictionary<int, List<BlockData>> Sample4_1_14;
        Dictionary<int, List<BlockData>> Sample4_1_15;
        Dictionary<int, List<BlockData>> Sample4_1_16;
        Dictionary<int, List<BlockData>> Sample4_1_17;
        Dictionary<int, List<BlockData>> Sample4_1_18;
        Dictionary<int, List<BlockData>> Sample4_1_19;
        Dictionary<int, List<BlockData>> Sample4_1_20;
        /// <summary>
        /// Sample4_2_8 to Sample4_2_20 start as null, after the seven initialized Sample4_2 tables.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_2_8;
        Dictionary<int, List<BlockData>> Sample4_2_9;
        Dictionary<int, List<BlockData>> Sample4_2_10;
        Dictionary<int, List<BlockData>> Sample4_2_11;
        Dictionary<int, List<BlockData>> Sample4_2_12;
        Dictionary<int, List<BlockData>> Sample4_2_13;
        Dictionary<int, List<BlockData>> Sample4_2_14;
        Dictionary<int, List<BlockData>> Sample4_2_15;
        Dictionary<int, List<BlockData>> Sample4_2_16;
        Dictionary<int, List<BlockData>> Sample4_2_17;
        Dictionary<int, List<BlockData>> Sample4_2_18;
        Dictionary<int, List<BlockData>> Sample4_2_19;
        Dictionary<int, List<BlockData>> Sample4_2_20;
        /// <summary>
        /// Sample4_3_5 to Sample4_3_20 start as null; Sample4_3_1 to Sample4_3_4 carry data. Every
        /// Sample5 field is initialized, so none of them is null at construction.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_3_5;
        Dictionary<int, List<BlockData>> Sample4_3_6;
        Dictionary<int, List<BlockData>> Sample4_3_7;
        Dictionary<int, List<BlockData>> Sample4_3_8;
        Dictionary<int, List<BlockData>> Sample4_3_9;
        Dictionary<int, List<BlockData>> Sample4_3_10;
        Dictionary<int, List<BlockData>> Sample4_3_11;
        Dictionary<int, List<BlockData>> Sample4_3_12;
        Dictionary<int, List<BlockData>> Sample4_3_13;
        Dictionary<int, List<BlockData>> Sample4_3_14;
        Dictionary<int, List<BlockData>> Sample4_3_15;
        Dictionary<int, List<BlockData>> Sample4_3_16;
        Dictionary<int, List<BlockData>> Sample4_3_17;
        Dictionary<int, List<BlockData>> Sample4_3_18;
        Dictionary<int, List<BlockData>> Sample4_3_19;
        /// <summary>
        /// With this declaration, each name of the form SampleA_B_C, with A from 1 to 5, B from 1
        /// to 3 and C from 1 to 20, is declared exactly once, next to Sample1 to Sample5. C#
        /// rejects a second field with the same name, so a repeated declaration fails to compile.
        /// </summary>
        Dictionary<int, List<BlockData>> Sample4_3_20;
    }
}
