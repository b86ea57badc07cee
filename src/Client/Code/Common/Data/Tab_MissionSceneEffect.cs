/*
 * Parses a seven-column tab-separated row into Id, Name, SceneID, EffectId and three float
 * coordinates. Load converts all columns at once, or, when DataProvider.IsDelayLoad is set, keeps
 * the row and parses only the Id. In that case the first read of any other property calls Init,
 * which converts the remaining columns, sets mIsInit and empties dataRow. Only the Id accessor and
 * GetId avoid triggering that parse.
 */
using UnityEngine;
using System;
using System.Globalization;
using Shark;

namespace Shark
{
    public class Tab_MissionSceneEffect : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public string Name
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Name; 
            }
            set { m_Name = value; }
        }

        public int SceneID
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_SceneID; 
            }
            set { m_SceneID = value; }
        }

        public int EffectId
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_EffectId; 
            }
            set { m_EffectId = value; }
        }

        public float PosX
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_PosX; 
            }
            set { m_PosX = value; }
        }

        public float PosZ
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_PosZ; 
            }
            set { m_PosZ = value; }
        }

        public float PosY
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_PosY; 
            }
            set { m_PosY = value; }
        }
    
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The Id is the text before the first tab: "5\tFx\t..." gives 5. A row with no tab
                // makes IndexOf return -1 and Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split('\t');
    
                m_Id = int.Parse (temp [0]);
                m_Name = temp [1];
                m_SceneID = int.Parse (temp [2]);
                m_EffectId = int.Parse (temp [3]);
                // InvariantCulture makes "12.5" parse as 12.5 even on a device whose culture uses
                // a comma as the decimal separator; the int columns are parsed with the current
                // culture.
                m_PosX = float.Parse (temp [4], CultureInfo.InvariantCulture);
                // PosZ is read from column 5 and PosY from column 6, so the row order is X, Z, Y.
                // Init repeats this order, and both places must stay aligned if it changes.
                m_PosZ = float.Parse (temp [5], CultureInfo.InvariantCulture);
                m_PosY = float.Parse (temp [6], CultureInfo.InvariantCulture);
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Column 0 is skipped because Load set the Id. Missing columns throw
        /// IndexOutOfRangeException here on the first property read, not during Load.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_Name = temp [1];
            m_SceneID = int.Parse (temp [2]);
            m_EffectId = int.Parse (temp [3]);
            m_PosX = float.Parse (temp [4], CultureInfo.InvariantCulture);
            m_PosZ = float.Parse (temp [5], CultureInfo.InvariantCulture);
            m_PosY = float.Parse (temp [6], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private string m_Name;
        private int m_SceneID;
        private int m_EffectId;
        private float m_PosX;
        private float m_PosZ;
        private float m_PosY;
    }
    
    public class Tab_MissionSceneEffectProvider : DataInstance<Tab_MissionSceneEffect>
    {
    }
}
