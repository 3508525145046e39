/*
 * Step lookup table loaded from a two-column CSV asset of integer thresholds and values. The first
 * GetValue parses the file and caches the rows. The result is the value of the last row whose
 * threshold is at most the key, and 0 when the key is below the first threshold.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Linear Table")]
    public class LinearTable : ScriptableObject
    {
        [SerializeField] private TextAsset csvSource;

        private List<(int min, int value)> table;

        public int GetValue(int minValue)
        {
            if (table == null) InitTable();
            int result = 0;
            // Rows are read in file order and the scan stops at the first threshold above the key,
            // so they must be sorted ascending. Example: with rows (1,10), (5,20), (10,30), key 7
            // ends with 20 and key 0 returns 0.
            foreach ((int min, int value) in table)
            {
                if (minValue < min)
                {
                    break;
                }
                result = value;
            }
            return result;
        }

        private void InitTable()
        {
            table = new List<(int, int)>();
            var reader = new StringReader(csvSource.text);
            reader.ReadLine();  // read the header
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var split = line.Split(',');
                if (split.Length != 2)
                {
                    Debug.LogError("CSV file does not have exactly 2 columns");
                    // Stops with the rows read so far; table is already non-null, so parsing is
                    // not retried.
                    return;
                }
                var values = new int[split.Length];
                for (int i = 0; i < values.Length; i++)
                    if (!int.TryParse(split[i], out values[i]))
                    {
                        Debug.LogError($"Could not parse line value {i}: {line}");
                        // A value that fails to parse is left at 0 by TryParse, and the row is
                        // still added.
                        break;
                    }
                table.Add((values[0], values[1]));
            }
        }
    }
}
