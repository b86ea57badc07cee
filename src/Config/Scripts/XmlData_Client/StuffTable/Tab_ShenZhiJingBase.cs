/*
 * Holds one tab-separated row of six columns: an integer ID, Name and Icon kept as text, then
 * GrowLineType, Position and MaxLevel as integers. Load parses the whole row at once unless
 * DataProvider.IsDelayLoad is set. In that case it reads only the leading ID and stores the row.
 * The first getter of any other column then runs Init, which fills the rest and drops the stored
 * text.
 */
using System;

/// <summary>
/// 神职经配表
/// </summary>
namespace Shark
{
    public class Tab_ShenZhiJingBase : IDataUnit
    {
        #region Property
        
        /// <summary>
        /// 神职经ID
        /// </summary>
        private int m_ID;
        /// <summary>
        /// ID:神职经ID
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
 
        /// <summary>
        /// 神职经名称
        /// </summary>
        private string m_Name;
        /// <summary>
        /// Name:神职经名称
        /// </summary>
        public string Name
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_Name; }
            set { m_Name = value; }
        }
 
        /// <summary>
        /// ICON
        /// </summary>
        private string m_Icon;
        /// <summary>
        /// Icon:ICON
        /// </summary>
        public string Icon
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_Icon; }
            set { m_Icon = value; }
        }

        /// <summary>
        /// 培养线类型
        /// </summary>
        private int m_GrowLineType;
        /// <summary>
        /// GrowLineType:培养线类型
        /// </summary>
        public int GrowLineType
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_GrowLineType; }
            set { m_GrowLineType = value; }
        }

        /// <summary>
        /// Position is column 4; like the other non-ID fields it is filled by Load or by Init, so
        /// its getter triggers parsing in delayed mode.
        /// </summary>
        private int m_Position;
        public int Position
        {
            get 
            { 
                if (!mIsInit)
                    Init();
                return m_Position; 
            }
            set 
            { 
                m_Position = value; 
            }
        }

        /// <summary>
        /// 最大等级
        /// </summary>
        private int m_MaxLevel;
        /// <summary>
        /// MaxLevel:最大等级
        /// </summary>
        public int MaxLevel
        {
            get { 
                if (!mIsInit)
                    Init();
                return m_MaxLevel; }
            set { m_MaxLevel = value; }
        }
 
        #endregion //Property


        #region Load
        private string dataRow = string.Empty;
        /// <summary>
        /// Set once all columns are parsed; ID needs no check because Load fills m_ID in both
        /// branches.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text up to the first tab is parsed here. In delayed mode, a bad value
                // in a later column therefore surfaces at the first getter call rather than at
                // load time.
                m_ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayString = dataRow.Split('\t');
                m_ID = Int32.Parse(arrayString[0]);
                // Text columns are copied exactly as split, so an empty field gives an empty
                // string, not null.
                m_Name = arrayString[1];
                m_Icon = arrayString[2];
                m_GrowLineType = Int32.Parse(arrayString[3]);
                m_Position = Int32.Parse(arrayString[4]);
                m_MaxLevel = Int32.Parse(arrayString[5]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Parses columns 1 to 5 of the stored row; a row with fewer than six fields throws
        /// IndexOutOfRangeException here.
        /// </summary>
        void Init()
        {
            string[] arrayString = dataRow.Split('\t');
            m_Name = arrayString[1];
            m_Icon = arrayString[2];
            m_GrowLineType = Int32.Parse(arrayString[3]);
            m_Position = Int32.Parse(arrayString[4]);
            m_MaxLevel = Int32.Parse(arrayString[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion
    }
}
