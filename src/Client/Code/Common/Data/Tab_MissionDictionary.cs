/*
 * Parses one tab-separated row of 21 columns into mission texts, flags and numbers, with column 0
 * as the int Id. Load works in one of two modes, chosen by DataProvider.IsDelayLoad. In eager mode
 * it converts every column and sets mIsInit. In delay mode it stores the raw row and parses only
 * the Id, and the first read of any other property calls Init. Init repeats the same column
 * conversions and then empties dataRow. The Id accessor and GetId never call Init, so looking a
 * row up by Id leaves the other columns unparsed.
 */
using UnityEngine;
using System;
using Shark;

namespace Shark
{
    public class Tab_MissionDictionary : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public string MissionName
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_MissionName; 
            }
            set { m_MissionName = value; }
        }

        public string MissionAcceptDesc
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_MissionAcceptDesc; 
            }
            set { m_MissionAcceptDesc = value; }
        }

        public string MissionDoneDesc
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_MissionDoneDesc; 
            }
            set { m_MissionDoneDesc = value; }
        }

        public string MissionDoneText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_MissionDoneText; 
            }
            set { m_MissionDoneText = value; }
        }

        public string MissionDesc
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_MissionDesc; 
            }
            set { m_MissionDesc = value; }
        }

        public string FollowText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_FollowText; 
            }
            set { m_FollowText = value; }
        }

        /// <summary>
        /// Like every other non-Id getter, the first read runs Init when mIsInit is false. A setter
        /// used before that read is lost, because setters leave mIsInit unchanged and Init
        /// overwrites the field.
        /// </summary>
        public bool IsAutoFindPath
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_IsAutoFindPath; 
            }
            set { m_IsAutoFindPath = value; }
        }

        public bool IsCanFindPath
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_IsCanFindPath; 
            }
            set { m_IsCanFindPath = value; }
        }

        public int SceneEffectIdApt
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_SceneEffectIdApt; 
            }
            set { m_SceneEffectIdApt = value; }
        }

        public int EftTypeApt
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_EftTypeApt; 
            }
            set { m_EftTypeApt = value; }
        }

        public int SceneEffectIdCpt
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_SceneEffectIdCpt; 
            }
            set { m_SceneEffectIdCpt = value; }
        }

        public int EftTypeCpt
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_EftTypeCpt; 
            }
            set { m_EftTypeCpt = value; }
        }

        public bool IsCAutoFindPath
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_IsCAutoFindPath; 
            }
            set { m_IsCAutoFindPath = value; }
        }

        public int GuideText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_GuideText; 
            }
            set { m_GuideText = value; }
        }

        public bool DialogGuide
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_DialogGuide; 
            }
            set { m_DialogGuide = value; }
        }

        public bool DialogArrow
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_DialogArrow; 
            }
            set { m_DialogArrow = value; }
        }

        public int BottomDict
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BottomDict; 
            }
            set { m_BottomDict = value; }
        }

        public int BottomDelay
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BottomDelay; 
            }
            set { m_BottomDelay = value; }
        }

        public string BtnAText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BtnAText; 
            }
            set { m_BtnAText = value; }
        }

        public string BtnBText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BtnBText; 
            }
            set { m_BtnBText = value; }
        }
    
        /// <summary>
        /// In delay mode only the text before the first tab is converted, so "1001\tName\t..."
        /// yields Id 1001; if the row has no tab, IndexOf gives -1 and Substring throws.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 21 columns, indexes 0 to 20, or indexing temp throws
                // IndexOutOfRangeException. Split keeps empty cells, so two adjacent tabs still
                // count as a column.
                string[] temp = dataRow.Split('\t');
    
                m_Id = int.Parse (temp [0]);
                m_MissionName = temp [1];
                m_MissionAcceptDesc = temp [2];
                m_MissionDoneDesc = temp [3];
                m_MissionDoneText = temp [4];
                m_MissionDesc = temp [5];
                m_FollowText = temp [6];
                // The comparison uses the upper-cased text, so "true", "True" and "TRUE" all give
                // true. Any other text, including "1", "yes" or an empty cell, gives false without
                // throwing, unlike the int columns.
                m_IsAutoFindPath = temp [7].ToUpper ().Equals ("TRUE") ? true : false;
                m_IsCanFindPath = temp [8].ToUpper ().Equals ("TRUE") ? true : false;
                // int.Parse throws FormatException on an empty or non-numeric cell, so a blank
                // cell in column 9, 10, 11, 12, 14, 17 or 18 stops the whole row from loading.
                m_SceneEffectIdApt = int.Parse (temp [9]);
                m_EftTypeApt = int.Parse (temp [10]);
                m_SceneEffectIdCpt = int.Parse (temp [11]);
                m_EftTypeCpt = int.Parse (temp [12]);
                m_IsCAutoFindPath = temp [13].ToUpper ().Equals ("TRUE") ? true : false;
                m_GuideText = int.Parse (temp [14]);
                m_DialogGuide = temp [15].ToUpper ().Equals ("TRUE") ? true : false;
                m_DialogArrow = temp [16].ToUpper ().Equals ("TRUE") ? true : false;
                m_BottomDict = int.Parse (temp [17]);
                m_BottomDelay = int.Parse (temp [18]);
                // The string columns are stored as they are, so an empty cell becomes an empty
                // string rather than null.
                m_BtnAText = temp [19];
                m_BtnBText = temp [20];
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Must convert the same columns with the same rules as the eager branch of Load, minus
        /// column 0. When a column is added or moved, both index lists have to change together, or
        /// delay-loaded and eager-loaded rows will disagree.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_MissionName = temp [1];
            m_MissionAcceptDesc = temp [2];
            m_MissionDoneDesc = temp [3];
            m_MissionDoneText = temp [4];
            m_MissionDesc = temp [5];
            m_FollowText = temp [6];
            m_IsAutoFindPath = temp [7].ToUpper ().Equals ("TRUE") ? true : false;
            m_IsCanFindPath = temp [8].ToUpper ().Equals ("TRUE") ? true : false;
            m_SceneEffectIdApt = int.Parse (temp [9]);
            m_EftTypeApt = int.Parse (temp [10]);
            m_SceneEffectIdCpt = int.Parse (temp [11]);
            m_EftTypeCpt = int.Parse (temp [12]);
            m_IsCAutoFindPath = temp [13].ToUpper ().Equals ("TRUE") ? true : false;
            m_GuideText = int.Parse (temp [14]);
            m_DialogGuide = temp [15].ToUpper ().Equals ("TRUE") ? true : false;
            m_DialogArrow = temp [16].ToUpper ().Equals ("TRUE") ? true : false;
            m_BottomDict = int.Parse (temp [17]);
            m_BottomDelay = int.Parse (temp [18]);
            m_BtnAText = temp [19];
            m_BtnBText = temp [20];
            mIsInit = true;
            // Emptying the stored row releases its text. If mIsInit were somehow reset, a second
            // Init would split an empty row and throw at temp[1].
            dataRow = string.Empty;
        }

        /// <summary>
        /// Holds the raw row only between a delay-mode Load and the first Init; it is empty in
        /// eager mode and after Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_Id;
        private string m_MissionName;
        private string m_MissionAcceptDesc;
        private string m_MissionDoneDesc;
        private string m_MissionDoneText;
        private string m_MissionDesc;
        private string m_FollowText;
        private bool m_IsAutoFindPath;
        private bool m_IsCanFindPath;
        private int m_SceneEffectIdApt;
        private int m_EftTypeApt;
        private int m_SceneEffectIdCpt;
        private int m_EftTypeCpt;
        private bool m_IsCAutoFindPath;
        private int m_GuideText;
        private bool m_DialogGuide;
        private bool m_DialogArrow;
        private int m_BottomDict;
        private int m_BottomDelay;
        private string m_BtnAText;
        private string m_BtnBText;
    }
    
    /// <summary>
    /// Declares no members; its behavior comes entirely from DataInstance specialised to this row
    /// type.
    /// </summary>
    public class Tab_MissionDictionaryProvider : DataInstance<Tab_MissionDictionary>
    {
    }
}
