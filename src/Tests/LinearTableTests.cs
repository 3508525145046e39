/*
 * Checks LinearTable lookups from a CSV whose first line is a header: an input takes the value of
 * the last row whose key is at or below it, and 0 comes back below the first key, as input 0 does
 * against key 1.
 */
using System;
using System.IO;
using System.Reflection;
using BeastBreaker.Data;
using UnityEngine;
using Xunit;

namespace BeastBreaker.Tests
{
    public class LinearTableTests
    {
        static LinearTable Table(string csv)
        {
            var table = ScriptableObject.CreateInstance<LinearTable>();
            typeof(LinearTable).GetField("csvSource", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(table, new TextAsset(csv));
            return table;
        }

        [Fact]
        public void AValueComesFromTheLastRowAtOrBelowIt()
        {
            var table = Table("level,renown\n1,10\n5,50\n");

            Assert.Equal(0, table.GetValue(0));
            Assert.Equal(10, table.GetValue(4));
            Assert.Equal(50, table.GetValue(5));
            Assert.Equal(50, table.GetValue(99));
        }

        [Fact]
        public void ARowWithoutTwoColumnsIsLoggedAndTheRowsBeforeItStillAnswer()
        {
            // The stub's Debug.LogError writes to standard error, so it is captured here and
            // restored in finally even if the assertion fails.
            var console = Console.Error;
            var log = new StringWriter();
            Console.SetError(log);
            try
            {
                Assert.Equal(10, Table("level,renown\n1,10\n5,50,7\n9,90\n").GetValue(9));
            }
            finally
            {
                Console.SetError(console);
            }
            Assert.Contains("exactly 2 columns", log.ToString());
        }
    }
}
