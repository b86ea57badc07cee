/*
 * Turns one tab-separated row of at least three fields into a key, an integer and a float. Load
 * parses the key at once and either parses the other two columns too or, when
 * DataProvider.IsDelayLoad is set, keeps the row for Init to parse on the first read of BaseChance
 * or CrushingDamage.
 */
using System;
using System.Globalization;


namespace Shark
{
    public class Tab_CrushingBlow : IDataUnit
    {
        private int m_Id;

        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        private int m_BaseChance;

        public int BaseChance
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_BaseChance;
            }
            set
            {
                m_BaseChance = value;
            }
        }

        private float m_CrushingDamage;

        public float CrushingDamage
        {
            get
            {
                if (!mIsInit)
                    Init();
                return m_CrushingDamage;
            }
            set
            {
                m_CrushingDamage = value;
            }
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Text before the first tab; a row without a tab makes Substring throw.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] splitRow = dataRow.Split('\t');
                m_Id = int.Parse(splitRow[0]);
                 // BaseChance uses int.Parse with the current culture, while CrushingDamage uses
                 // invariant culture, so "1.5" is read as 1.5 on every locale.
                 m_BaseChance = int.Parse(splitRow[1]);
                 m_CrushingDamage = float.Parse(splitRow[2], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Both fields are plain values, so running this after Load only overwrites them and
        /// nothing accumulates.
        /// </summary>
        private void Init()
        {
            string[] splitRow = dataRow.Split('\t');
             m_BaseChance = int.Parse(splitRow[1]);
             m_CrushingDamage = float.Parse(splitRow[2], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }

    /// <summary>
    /// Adds no behaviour beyond DataInstance&lt;Tab_CrushingBlow&gt;.
    /// </summary>
    public  class Tab_CrushingBlowProvider : DataInstance<Tab_CrushingBlow>
    {
        public Tab_CrushingBlowProvider()
        {
        }
    }
}
