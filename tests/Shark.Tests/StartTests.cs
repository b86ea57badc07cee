using System;
using System.Collections;
using System.IO;
using System.Linq;
using Xunit;

namespace Shark.Tests
{
    public class StartTests
    {
        // The shipped Tables folder, at the root of the checkout.
        static string TablesFolder()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Shark.sln")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "Tables");
        }

        static IDictionary[] AllTables()
        {
            return typeof(IDataUnit).Assembly.GetTypes()
                .Where(t => typeof(IDataUnit).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => typeof(DataInstance<>).MakeGenericType(t))
                .Select(i => (IDictionary)i.GetMethod("GetData").Invoke(i.GetField("Instance").GetValue(null), null))
                .ToArray();
        }

        [Fact]
        public void TheLoaderComponentLoadsTheShippedClientAndPublicTables()
        {
            foreach (IDictionary table in AllTables())
                table.Clear();
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                DataLoader loader = new DataLoader();
                loader.TablePath = TablesFolder();
                loader.Start();
            }
            finally
            {
                Console.SetOut(console);
                DataProvider.Instance.logHandler = null;
            }

            Assert.Equal("Client tables loaded from " + TablesFolder() + Environment.NewLine, printed.ToString());
            Assert.Equal(new[] { 1, 2 }, DataInstance<Tab_AchievementJump>.Instance.GetData().Keys.OrderBy(k => k));
            Assert.Equal(2, DataInstance<Tab_LevelExp>.Instance.GetDataById(2).Level);
            Assert.Empty(DataInstance<Tab_ShieldStrings>.Instance.GetData());
            foreach (IDictionary table in AllTables())
                table.Clear();
        }

        [Fact]
        public void InitLoadsTwoRowsIntoEveryTableFromTheShippedFiles()
        {
            string errors = "";
            DataProvider.Instance.logHandler = (format, p) => errors += string.Format(format, p) + "\n";
            try
            {
                DataProvider.Instance.Init(path => File.ReadAllText(Path.Combine(TablesFolder(), path)));
            }
            finally
            {
                DataProvider.Instance.logHandler = null;
            }

            IDictionary[] tables = AllTables();
            Assert.Equal("", errors);
            Assert.Equal(749, tables.Length);
            Assert.All(tables, table => Assert.Equal(new[] { 1, 2 }, table.Keys.Cast<int>().OrderBy(k => k)));
            foreach (IDictionary table in tables)
                table.Clear();
        }
    }
}
