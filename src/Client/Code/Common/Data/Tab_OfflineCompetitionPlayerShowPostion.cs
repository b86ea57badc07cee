/*
 * Parses a nine-column tab-separated row into an int Id, a position, three rotation angles, a
 * scale and an int AnimationID. Load converts every column immediately, or, when
 * DataProvider.IsDelayLoad is set, stores the row and reads only the Id from the text before the
 * first tab. In that case the first read of any other property calls Init, which converts columns
 * 1 to 8, sets mIsInit and empties dataRow. The Id accessor and GetId never trigger parsing.
 */
using UnityEngine;
using System.Globalization;
using System;
using Shark;

namespace Shark
{
    public class Tab_OfflineCompetitionPlayerShowPostion : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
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

        public float XRotation
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_XRotation; 
            }
            set { m_XRotation = value; }
        }

        public float YRotation
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_YRotation; 
            }
            set { m_YRotation = value; }
        }

        public float ZRotation
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_ZRotation; 
            }
            set { m_ZRotation = value; }
        }

        /// <summary>
        /// Setters leave mIsInit false, so in delay mode a value assigned before any getter has run
        /// is replaced by the row's value when the first getter calls Init.
        /// </summary>
        public float Scale
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Scale; 
            }
            set { m_Scale = value; }
        }

        public int AnimationID
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_AnimationID; 
            }
            set { m_AnimationID = value; }
        }
    
        public void Load(string dataRow)
        {
            // Delay mode converts only the Id: "2\t1.0\t..." yields 2. A row lacking a tab makes
            // Substring throw, because IndexOf returns -1.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split('\t');
    
                m_Id = int.Parse (temp [0]);
                // Every float column is parsed with InvariantCulture, so "0.75" means 0.75 even
                // where the current culture writes decimals with a comma. The row needs at least
                // nine columns, or indexing temp throws.
                m_PosX = float.Parse (temp [1], CultureInfo.InvariantCulture);
                m_PosY = float.Parse (temp [2], CultureInfo.InvariantCulture);
                m_PosZ = float.Parse (temp [3], CultureInfo.InvariantCulture);
                m_XRotation = float.Parse (temp [4], CultureInfo.InvariantCulture);
                m_YRotation = float.Parse (temp [5], CultureInfo.InvariantCulture);
                m_ZRotation = float.Parse (temp [6], CultureInfo.InvariantCulture);
                m_Scale = float.Parse (temp [7], CultureInfo.InvariantCulture);
                // AnimationID is parsed with the current culture, and a blank cell throws
                // FormatException.
                m_AnimationID = int.Parse (temp [8]);
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reads columns 1 to 8 in the same order as Load's eager branch, X, Y, Z, then X, Y and Z
        /// rotation, scale and animation. Both must change together if the column layout changes.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_PosX = float.Parse (temp [1], CultureInfo.InvariantCulture);
            m_PosY = float.Parse (temp [2], CultureInfo.InvariantCulture);
            m_PosZ = float.Parse (temp [3], CultureInfo.InvariantCulture);
            m_XRotation = float.Parse (temp [4], CultureInfo.InvariantCulture);
            m_YRotation = float.Parse (temp [5], CultureInfo.InvariantCulture);
            m_ZRotation = float.Parse (temp [6], CultureInfo.InvariantCulture);
            m_Scale = float.Parse (temp [7], CultureInfo.InvariantCulture);
            m_AnimationID = int.Parse (temp [8]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private float m_PosX;
        private float m_PosY;
        private float m_PosZ;
        private float m_XRotation;
        private float m_YRotation;
        private float m_ZRotation;
        private float m_Scale;
        private int m_AnimationID;
    }
    
    public class Tab_OfflineCompetitionPlayerShowPostionProvider : DataInstance<Tab_OfflineCompetitionPlayerShowPostion>
    {
    }
}
