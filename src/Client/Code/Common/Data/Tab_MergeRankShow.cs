/*
 * Turns one tab-separated text row into typed fields: column 0 is the int ID, and columns 1 to 7
 * feed Title, TabText, ConsumeDes, RewardItemDes, TipTitleText, JumpBtnIcon and JumpBtnIconName.
 * Load either parses every column at once or, when DataProvider.IsDelayLoad is set, keeps the raw
 * row and parses only the ID. In the delayed case, the first read of any other property while
 * mIsInit is false calls Init, which parses the rest and drops the stored row.
 */
using UnityEngine;
using System;
using Shark;

namespace Shark
{
    public class Tab_MergeRankShow : IDataUnit
    {
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Title
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Title; 
            }
            // Setters never set mIsInit, so in delay mode a value assigned before any getter has
            // run is overwritten by the row's column as soon as a getter triggers Init.
            set { m_Title = value; }
        }

        public int TabText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_TabText; 
            }
            set { m_TabText = value; }
        }

        public int ConsumeDes
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_ConsumeDes; 
            }
            set { m_ConsumeDes = value; }
        }

        public int RewardItemDes
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_RewardItemDes; 
            }
            set { m_RewardItemDes = value; }
        }

        public int TipTitleText
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_TipTitleText; 
            }
            set { m_TipTitleText = value; }
        }

        public string JumpBtnIcon
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_JumpBtnIcon; 
            }
            set { m_JumpBtnIcon = value; }
        }

        public int JumpBtnIconName
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_JumpBtnIconName; 
            }
            set { m_JumpBtnIconName = value; }
        }
    
        /// <summary>
        /// The flag is read on each call, so the mode for a row is fixed when it is loaded. Delay
        /// mode takes the text before the first tab, so "7\tRank\t..." gives ID 7; a row with no
        /// tab makes IndexOf return -1 and Substring throw. Eager mode needs at least eight columns
        /// or indexing temp throws; extra columns are ignored.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split('\t');
    
                m_ID = int.Parse (temp [0]);
                m_Title = temp [1];
                m_TabText = int.Parse (temp [2]);
                m_ConsumeDes = int.Parse (temp [3]);
                m_RewardItemDes = int.Parse (temp [4]);
                m_TipTitleText = int.Parse (temp [5]);
                m_JumpBtnIcon = temp [6];
                m_JumpBtnIconName = int.Parse (temp [7]);
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Skips column 0 because Load already stored the ID. If Load never ran, the empty dataRow
        /// splits into a single element and temp[1] throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_Title = temp [1];
            m_TabText = int.Parse (temp [2]);
            m_ConsumeDes = int.Parse (temp [3]);
            m_RewardItemDes = int.Parse (temp [4]);
            m_TipTitleText = int.Parse (temp [5]);
            m_JumpBtnIcon = temp [6];
            m_JumpBtnIconName = int.Parse (temp [7]);
            mIsInit = true;
            // Clearing the row frees its text once every field holds its parsed value; mIsInit
            // keeps Init from running again.
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private string m_Title;
        private int m_TabText;
        private int m_ConsumeDes;
        private int m_RewardItemDes;
        private int m_TipTitleText;
        private string m_JumpBtnIcon;
        private int m_JumpBtnIconName;
    }
    
    /// <summary>
    /// Declares no members, so all of its behavior is inherited from DataInstance with this row
    /// type.
    /// </summary>
    public class Tab_MergeRankShowProvider : DataInstance<Tab_MergeRankShow>
    {
    }
}
