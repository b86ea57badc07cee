using System.IO;
using UnityEngine;

namespace Shark
{
    // The game's loader component: reads the table files from TablePath and loads all client tables.
    public class DataLoader : MonoBehaviour
    {
        // The folder that holds Client/, Public/ and Server/.
        public string TablePath;

        public void Start()
        {
            DataProvider.Instance.logHandler = Debug.LogFormat;
            DataProvider.Instance.ClientInit(ReadTable, this, OnLoadFinish);
        }

        private string ReadTable(string relativePath)
        {
            return File.ReadAllText(Path.Combine(TablePath, relativePath));
        }

        private void OnLoadFinish()
        {
            Debug.Log("Client tables loaded from " + TablePath);
        }
    }
}
