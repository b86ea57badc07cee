/*
 * Turns one tab-separated row of eleven columns into a Tab_CharWing record. When
 * DataProvider.IsDelayLoad is set, Load parses the Id alone and stores the row, leaving Init to
 * parse columns 1 to 10 on the first read of any other property. Otherwise it parses every column
 * immediately. mIsInit records that the full parse is done, and Init empties the stored row after
 * setting it.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Column layout: 0 Id, 1 MountModel, 2 BindPoint, 3 AnimPath, 4 FakeObjID, 5 Dummy, 6-8
    /// ScaleX, ScaleY, ScaleZ, 9 UIModel, 10 EffectWingScale. Columns 1, 2, 3 and 5 are copied as
    /// text without checks; an empty column yields an empty string, not null.
    /// </summary>
    public class Tab_CharWing : IDataUnit
    {

        int m_Id;
        string m_MountModel;
        string m_BindPoint;
        string m_AnimPath;
        int m_FakeObjID;
        string m_Dummy;
        float m_ScaleX;
        float m_ScaleY;
        float m_ScaleZ;
        int m_UIModel;
        float m_EffectWingScale;

        public int Id 
        {
            get { return this.m_Id; }
            set { this.m_Id = value; }
        }

        /// <summary>
        /// Like every getter except Id, the first read in delay mode parses the whole row, and that
        /// parse overwrites any value set earlier through a setter.
        /// </summary>
        public string MountModel 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_MountModel;
            }
            set { this.m_MountModel = value; }
        }

        public string BindPoint 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_BindPoint;
            }
            set { this.m_BindPoint = value; }
        }

        public string AnimPath 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_AnimPath;
            }
            set { this.m_AnimPath = value; }
        }

        public int FakeObjID 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_FakeObjID;
            }
            set { this.m_FakeObjID = value; }
        }

        public string Dummy 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_Dummy;
            }
            set { this.m_Dummy = value; }
        }

        public float ScaleX 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ScaleX;
            }
            set { this.m_ScaleX = value; }
        }

        public float ScaleY 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ScaleY;
            }
            set { this.m_ScaleY = value; }
        }

        public float ScaleZ 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_ScaleZ;
            }
            set { this.m_ScaleZ = value; }
        }

        public int UIModel 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_UIModel;
            }
            set { this.m_UIModel = value; }
        }

        public float EffectWingScale 
        {
            get
            {
                if (!this.mIsInit)
                    this.Init();
                return this.m_EffectWingScale;
            }
            set { this.m_EffectWingScale = value; }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab; with no tab, Substring(0, -1) throws
                // ArgumentOutOfRangeException.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // At least eleven fields are required, or indexing s[10] throws. FakeObjID and
                // UIModel must be integers and the scale columns dot-decimal numbers, or Parse
                // throws FormatException.
                string[] s = dataRow.Split('\t');
                m_Id = int.Parse(s[0]);
                m_MountModel = s[1];
                m_BindPoint = s[2];
                m_AnimPath = s[3];
                m_FakeObjID = int.Parse(s[4]);
                m_Dummy = s[5];
                // The three scale components come from consecutive columns: with 1, 1.5 and 2 in
                // columns 6 to 8, ScaleX is 1, ScaleY 1.5 and ScaleZ 2.
                m_ScaleX = float.Parse(s[6], CultureInfo.InvariantCulture);
                m_ScaleY = float.Parse(s[7], CultureInfo.InvariantCulture);
                m_ScaleZ = float.Parse(s[8], CultureInfo.InvariantCulture);
                m_UIModel = int.Parse(s[9]);
                m_EffectWingScale = float.Parse(s[10], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Uses the same column mapping as Load's eager branch, minus column 0, which Load already
        /// parsed; keep the two in step when columns change.
        /// </summary>
        private void Init()
        {
            string[] s = this.dataRow.Split('\t');
            m_MountModel = s[1];
            m_BindPoint = s[2];
            m_AnimPath = s[3];
            m_FakeObjID = int.Parse(s[4]);
            m_Dummy = s[5];
            m_ScaleX = float.Parse(s[6], CultureInfo.InvariantCulture);
            m_ScaleY = float.Parse(s[7], CultureInfo.InvariantCulture);
            m_ScaleZ = float.Parse(s[8], CultureInfo.InvariantCulture);
            m_UIModel = int.Parse(s[9]);
            m_EffectWingScale = float.Parse(s[10], CultureInfo.InvariantCulture);
            mIsInit = true;
            this.dataRow = string.Empty;
        }
    }
}
