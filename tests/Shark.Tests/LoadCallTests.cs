using Shark;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shark.Tests
{
    public class LoadCallTests
    {
        // One table from each part of the lists: C a Client/ table, R a Public/ table outside the pre-game list,
        // L a pre-game Public/ table, S a Server/ table.
        static readonly string[] Probes = { "Client/AchievementJump.txt", "Public/MissionRound.txt", "Public/MissionLimit.txt", "Server/GainExpDecrease.txt" };

        static string ReadProbe(string relativePath)
        {
            return System.Array.IndexOf(Probes, relativePath) >= 0 ? "1\t1\n2\t2\n" : "";
        }

        static int[] ProbeCounts()
        {
            return new[]
            {
                DataInstance<Tab_AchievementJump>.Instance.GetData().Count,
                DataInstance<Tab_MissionRound>.Instance.GetData().Count,
                DataInstance<Tab_MissionLimit>.Instance.GetData().Count,
                DataInstance<Tab_GainExpDecrease>.Instance.GetData().Count,
            };
        }

        static void ClearProbes()
        {
            DataInstance<Tab_AchievementJump>.Instance.GetData().Clear();
            DataInstance<Tab_MissionRound>.Instance.GetData().Clear();
            DataInstance<Tab_MissionLimit>.Instance.GetData().Clear();
            DataInstance<Tab_GainExpDecrease>.Instance.GetData().Clear();
        }

        [Theory]
        [InlineData("Init", "CRLS")]
        [InlineData("LoadAllClientDataFunc", "CRL-")]
        [InlineData("ClientInit", "CRL-")]
        [InlineData("ClientTxtInit", "C---")]
        [InlineData("ClientTxtInitFunc", "C---")]
        [InlineData("PublicTxtInit coroutine", "-R--")]
        [InlineData("PublicTxtInit", "-R--")]
        [InlineData("PreGameTxtInit coroutine", "--L-")]
        [InlineData("PreGameTxtInit", "--L-")]
        public void EachCallLoadsItsOwnListAndFinishesOnce(string call, string loaded)
        {
            ClearProbes();
            int finished = 0;
            ReadFinishDelegate onFinish = () => finished++;
            DataProvider provider = DataProvider.Instance;
            MonoBehaviour behaviour = new MonoBehaviour();
            switch (call)
            {
                case "Init": provider.Init(ReadProbe, onFinish); break;
                case "LoadAllClientDataFunc": provider.LoadAllClientDataFunc(ReadProbe, onFinish); break;
                case "ClientInit": provider.ClientInit(ReadProbe, behaviour, onFinish); break;
                case "ClientTxtInit": provider.ClientTxtInit(ReadProbe, behaviour, onFinish); break;
                case "ClientTxtInitFunc": provider.ClientTxtInitFunc(ReadProbe, onFinish); break;
                case "PublicTxtInit coroutine": provider.PublicTxtInit(ReadProbe, behaviour, onFinish); break;
                case "PublicTxtInit": provider.PublicTxtInit(ReadProbe, onFinish); break;
                case "PreGameTxtInit coroutine": provider.PreGameTxtInit(ReadProbe, behaviour, onFinish); break;
                case "PreGameTxtInit": provider.PreGameTxtInit(ReadProbe, onFinish); break;
            }

            int[] counts = ProbeCounts();
            string actual = "";
            for (int i = 0; i < counts.Length; i++)
                actual += counts[i] == 2 ? "CRLS"[i] : counts[i] == 0 ? '-' : '?';
            Assert.Equal(loaded, actual);
            Assert.Equal(1, finished);
            ClearProbes();
        }
    }
}
