using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Shark.Tests
{
    public class RuleTests
    {
        static DataInstance<Tab_AchievementJump> Jumps { get { return DataInstance<Tab_AchievementJump>.Instance; } }

        [Fact]
        public void LookupFindsLoadedRowsSkipsCommentsBlanksAndMinusOneAndReportsMissingIds()
        {
            var missing = new List<Tuple<Type, int, int>>();
            DataProvider.OnInvaildDataEvent = (type, id, count) => missing.Add(Tuple.Create(type, id, count));
            try
            {
                Jumps.Load("#ID\tGetPathBaseId\n\n1\t10\n-1\t30\n2\t20\n");

                Assert.Equal(10, Jumps.GetDataById(1).GetPathBaseId);
                Assert.Equal(new[] { 1, 2 }, Jumps.GetData().Keys.OrderBy(k => k));
                Assert.Equal(new[] { 10, 20 }, Jumps.ListData.Select(r => r.GetPathBaseId).OrderBy(v => v));
                Assert.Empty(missing);

                Assert.Null(Jumps.GetDataById(7));
                Assert.Equal(new[] { Tuple.Create(typeof(DataInstance<Tab_AchievementJump>), 7, 2) }, missing);
            }
            finally
            {
                DataProvider.OnInvaildDataEvent = null;
                Jumps.GetData().Clear();
                Jumps.ListData.Clear();
            }
        }

        static string Show(object value)
        {
            IEnumerable list = value as IEnumerable;
            return list == null || value is string ? Convert.ToString(value) : "[" + string.Join(",", list.Cast<object>()) + "]";
        }

        static Dictionary<string, string> LoadRow(Type table, string row, bool delay)
        {
            DataProvider.IsDelayLoad = delay;
            try
            {
                IDataUnit unit = (IDataUnit)Activator.CreateInstance(table);
                unit.Load(row);
                return table.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .ToDictionary(p => p.Name, p => Show(p.GetValue(unit)));
            }
            finally
            {
                DataProvider.IsDelayLoad = false;
            }
        }

        [Fact]
        public void DelayLoadGivesEveryTableTheSameValuesAsAnEagerLoad()
        {
            // Column i holds i, so a column read at one index by Load and at another by Init shows.
            string row = string.Join("\t", Enumerable.Range(1, 150));
            var tables = typeof(IDataUnit).Assembly.GetTypes().Where(t => typeof(IDataUnit).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            var mismatches = new List<string>();
            foreach (Type table in tables)
            {
                Dictionary<string, string> eager = LoadRow(table, row, false);
                Dictionary<string, string> delayed = LoadRow(table, row, true);
                mismatches.AddRange(eager.Where(p => p.Value != delayed[p.Key]).Select(p => table.Name + "." + p.Key + ": " + p.Value + " / " + delayed[p.Key]));
            }
            Assert.Equal(749, tables.Count);
            Assert.Empty(mismatches);
        }

        [Fact]
        public void StarmapSectionReadsItsSixtyFourStarmapsAndThenItsGrid()
        {
            // Column i holds i: seven leading columns, 64 star maps, then the grid type and name.
            Dictionary<string, string> read = LoadRow(typeof(Tab_StarmapSection), string.Join("\t", Enumerable.Range(1, 73)), false);
            Assert.Equal(Show(Enumerable.Range(8, 64)), read["StarmapList"]);
            Assert.Equal("72", read["MainGridType"]);
            Assert.Equal("73", read["MainGridName"]);
        }

        [Fact]
        public void DecimalsWithAPointReadTheSameOnADeviceWhoseCultureWritesAComma()
        {
            var shakes = DataInstance<Tab_ShakeCamera>.Instance;
            CultureInfo device = CultureInfo.CurrentCulture;
            CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            CultureInfo.CurrentCulture = comma;
            try
            {
                foreach (bool delay in new[] { false, true })
                {
                    DataProvider.IsDelayLoad = delay;
                    shakes.Load("1\t3\t0.25\t1.5\t0\t0.5\t2.75\t9\n");
                    Tab_ShakeCamera shake = shakes.GetDataById(1);
                    Assert.Equal(new[] { 0.25f, 1.5f, 0.5f, 2.75f }, new[] { shake.ShakeInterval, shake.ShakePower, shake.ReduceFactor, shake.Delay });
                    shakes.GetData().Clear();
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = device;
                DataProvider.IsDelayLoad = false;
                shakes.GetData().Clear();
                shakes.ListData.Clear();
            }
        }

        [Fact]
        public void OnlineReloadSwapsInANewDictionaryAndAnOfflineOneRefillsTheSame()
        {
            try
            {
                Jumps.Load("1\t10\n");
                Dictionary<int, Tab_AchievementJump> held = Jumps.GetData();
                DataProvider.Instance.IsOnlineLoad = true;
                Jumps.Load("2\t20\n");
                Assert.NotSame(held, Jumps.GetData());
                Assert.Equal(new[] { 1 }, held.Keys);
                Assert.Equal(new[] { 2 }, Jumps.GetData().Keys);
                Assert.Equal(20, Jumps.ListData.Single().GetPathBaseId);

                held = Jumps.GetData();
                DataProvider.Instance.IsOnlineLoad = false;
                Jumps.Load("3\t30\n");
                Assert.Same(held, Jumps.GetData());
                Assert.Equal(new[] { 3 }, held.Keys);
            }
            finally
            {
                DataProvider.Instance.IsOnlineLoad = false;
                Jumps.GetData().Clear();
                Jumps.ListData.Clear();
            }
        }

        static List<string> logged = new List<string>();

        static int LoadAll(ReadAllTextDelegate handler)
        {
            int finished = 0;
            DataProvider.Instance.logHandler = (format, p) => logged.Add(string.Format(format, p));
            try
            {
                DataProvider.Instance.Init(handler, () => finished++);
            }
            finally
            {
                DataProvider.Instance.logHandler = null;
            }
            return finished;
        }

        [Theory]
        [InlineData("7\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\t1\n", 1, 0)]
        [InlineData("7\tnot a port\n", 0, 1)]
        public void TheFirstOnlineLoadParsesTheServerListOnceAndLogsAMalformedOne(string serverList, int rows, int errors)
        {
            var servers = DataInstance<Tab_ServerConfigList>.Instance;
            logged.Clear();
            DataProvider.Instance.IsOnlineLoad = true;
            try
            {
                int finished = LoadAll(path => path == "Server/ServerConfigList.txt" ? serverList : path == "Server/ShieldStrings.txt" ? "5\t1\n" : "");

                Assert.Equal(1, finished);
                Assert.True(DataProvider.Instance.HasLoadServerListConfig);
                Assert.Equal(rows, servers.GetData().Count);
                Assert.Equal(errors, logged.Count(l => l.StartsWith("LoadData ServerConfigList Error")));
                Assert.Equal(errors, logged.Count);
                Assert.NotNull(DataInstance<Tab_ShieldStrings>.Instance.GetDataById(5));
            }
            finally
            {
                DataProvider.Instance.IsOnlineLoad = false;
                DataProvider.Instance.HasLoadServerListConfig = false;
                servers.GetData().Clear();
                servers.ListData.Clear();
                DataInstance<Tab_ShieldStrings>.Instance.GetData().Clear();
            }
        }

        [Fact]
        public void AnUnreadableTableIsLoggedAndSkippedAnEmptyOneKeptAndANullHandlerLoadsNothing()
        {
            var limits = DataInstance<Tab_MissionLimit>.Instance;
            var levels = DataInstance<Tab_LevelExp>.Instance;
            logged.Clear();
            try
            {
                limits.Load("9\n");
                int finished = LoadAll(path =>
                {
                    if (path == "Client/AchievementJump.txt")
                        throw new System.IO.IOException("no such file");
                    return path == "Public/LevelExp.txt" ? "4\t1\t1\n" : "";
                });
                Assert.Equal(1, finished);
                Assert.Equal(new[] { "Read All Text ERROR : no such file" }, logged);
                Assert.Equal(new[] { 4 }, levels.GetData().Keys);
                Assert.Equal(new[] { 9 }, limits.GetData().Keys);

                finished = 0;
                levels.GetData().Clear();
                ReadAllTextDelegate none = null;
                ReadFinishDelegate onFinish = () => finished++;
                var behaviour = new UnityEngine.MonoBehaviour();
                DataProvider provider = DataProvider.Instance;
                provider.Init(none, onFinish);
                provider.LoadAllClientDataFunc(none, onFinish);
                provider.ClientInit(none, behaviour, onFinish);
                provider.ClientTxtInit(none, behaviour, onFinish);
                provider.ClientTxtInitFunc(none, onFinish);
                provider.PublicTxtInit(none, behaviour, onFinish);
                provider.PublicTxtInit(none, onFinish);
                provider.PreGameTxtInit(none, behaviour, onFinish);
                provider.PreGameTxtInit(none, onFinish);
                Assert.Equal(0, finished);
                Assert.Empty(levels.GetData());
            }
            finally
            {
                limits.GetData().Clear();
                levels.GetData().Clear();
                limits.ListData.Clear();
                levels.ListData.Clear();
            }
        }

        [Theory]
        [InlineData(90, false, false)]
        [InlineData(91, true, false)]
        [InlineData(96, true, false)]
        [InlineData(97, false, false)]
        [InlineData(119, false, false)]
        [InlineData(120, false, true)]
        [InlineData(129, false, true)]
        [InlineData(130, false, false)]
        [InlineData(131, true, false)]
        [InlineData(134, true, false)]
        [InlineData(135, false, false)]
        public void BossSceneChecksHoldAtTheEdgesOfTheirRanges(int id, bool bossHome, bool bossScene)
        {
            Assert.Equal(bossHome, GameDefineCopyScene.IsBossHomeScene(id));
            Assert.Equal(bossScene, GameDefineCopyScene.IsBossSceneClassId(id));
        }
    }
}
