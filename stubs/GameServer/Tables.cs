// Part of the stand-in game server: the game's static tables, read from the CSV files the client ships
// (Assembly-CSharp/data/ClientProto, copied beside the program as data/ClientProto).
using System;
using System.Collections.Generic;
using System.IO;

namespace GameServer
{
    /// <summary>One table: its rows, each a column name to its text.</summary>
    public static class Tables
    {
        private static readonly Dictionary<string, List<Dictionary<string, string>>> loaded =
            new Dictionary<string, List<Dictionary<string, string>>>();

        public static List<Dictionary<string, string>> Rows(string table)
        {
            lock (loaded)
            {
                List<Dictionary<string, string>> rows;
                if (loaded.TryGetValue(table, out rows)) return rows;
                rows = new List<Dictionary<string, string>>();
                string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "data", "ClientProto", table + ".csv"));
                string[] header = lines[0].Split(',');
                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Trim().Length == 0) continue;
                    string[] cells = lines[i].Split(',');
                    Dictionary<string, string> row = new Dictionary<string, string>();
                    for (int c = 0; c < header.Length && c < cells.Length; c++) row[header[c].Trim()] = cells[c].Trim();
                    rows.Add(row);
                }
                return loaded[table] = rows;
            }
        }

        /// <summary>The first row whose column holds that value, or null.</summary>
        public static Dictionary<string, string> Row(string table, string column, object value)
        {
            return Rows(table).Find(r => r.ContainsKey(column) && r[column] == value.ToString());
        }

        public static int Int(Dictionary<string, string> row, string column)
        {
            int n;
            return row != null && row.ContainsKey(column) && int.TryParse(row[column], out n) ? n : 0;
        }
    }
}
