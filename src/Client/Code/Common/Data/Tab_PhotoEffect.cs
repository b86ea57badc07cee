/*
 * Parses a fourteen-column tab-separated row into an int ID, display strings, an EffectID, six
 * float colour adjustments (Temperature, Tint, HueShift, Saturation, Brightness, Contrast) and an
 * int SortId. Load converts everything at once, or, when DataProvider.IsDelayLoad is set, stores
 * the row and reads only the ID. The first read of any other property then calls Init, which
 * converts columns 1 to 13, sets mIsInit and empties dataRow. ID and GetId never trigger that
 * parse, and setters never mark the row parsed.
 */
using UnityEngine;
using System.Globalization;
using System;
using Shark;

namespace Shark
{
    public class Tab_PhotoEffect : IDataUnit
    {
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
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

        public string IconPath
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_IconPath; 
            }
            set { m_IconPath = value; }
        }

        public int EffectID
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_EffectID; 
            }
            set { m_EffectID = value; }
        }

        public string BtnBgIconName
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BtnBgIconName; 
            }
            set { m_BtnBgIconName = value; }
        }

        public string PhotoEffectName
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_PhotoEffectName; 
            }
            set { m_PhotoEffectName = value; }
        }

        public string BtnLabelColor
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_BtnLabelColor; 
            }
            set { m_BtnLabelColor = value; }
        }

        public float Temperature
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Temperature; 
            }
            set { m_Temperature = value; }
        }

        public float Tint
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Tint; 
            }
            set { m_Tint = value; }
        }

        public float HueShift
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_HueShift; 
            }
            set { m_HueShift = value; }
        }

        public float Saturation
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Saturation; 
            }
            set { m_Saturation = value; }
        }

        public float Brightness
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Brightness; 
            }
            set { m_Brightness = value; }
        }

        public float Contrast
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_Contrast; 
            }
            set { m_Contrast = value; }
        }

        /// <summary>
        /// A SortId assigned before the first getter read in delay mode is overwritten once Init
        /// runs, because setters do not set mIsInit.
        /// </summary>
        public int SortId
        {
            get 
            {
                if (!mIsInit)
                    Init();
                return m_SortId; 
            }
            set { m_SortId = value; }
        }
    
        /// <summary>
        /// The delay branch takes the ID from the text before the first tab, so "4\tWarm\t..."
        /// gives 4, and it throws if the row has no tab. The eager branch needs at least fourteen
        /// columns, indexes 0 to 13.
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
                m_Name = temp [1];
                m_IconPath = temp [2];
                m_EffectID = int.Parse (temp [3]);
                m_BtnBgIconName = temp [4];
                m_PhotoEffectName = temp [5];
                // The colour is kept as raw text; nothing here checks or converts its format.
                m_BtnLabelColor = temp [6];
                // InvariantCulture reads "-0.2" as -0.2 whatever the device's decimal separator.
                // An empty cell in any of columns 7 to 12 throws FormatException.
                m_Temperature = float.Parse (temp [7], CultureInfo.InvariantCulture);
                m_Tint = float.Parse (temp [8], CultureInfo.InvariantCulture);
                m_HueShift = float.Parse (temp [9], CultureInfo.InvariantCulture);
                m_Saturation = float.Parse (temp [10], CultureInfo.InvariantCulture);
                m_Brightness = float.Parse (temp [11], CultureInfo.InvariantCulture);
                m_Contrast = float.Parse (temp [12], CultureInfo.InvariantCulture);
                // SortId, like EffectID, uses int.Parse with the current culture.
                m_SortId = int.Parse (temp [13]);
    
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Repeats the eager column conversions except column 0. A new column must be added both
        /// here and in Load, or rows loaded in the two modes will differ.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_Name = temp [1];
            m_IconPath = temp [2];
            m_EffectID = int.Parse (temp [3]);
            m_BtnBgIconName = temp [4];
            m_PhotoEffectName = temp [5];
            m_BtnLabelColor = temp [6];
            m_Temperature = float.Parse (temp [7], CultureInfo.InvariantCulture);
            m_Tint = float.Parse (temp [8], CultureInfo.InvariantCulture);
            m_HueShift = float.Parse (temp [9], CultureInfo.InvariantCulture);
            m_Saturation = float.Parse (temp [10], CultureInfo.InvariantCulture);
            m_Brightness = float.Parse (temp [11], CultureInfo.InvariantCulture);
            m_Contrast = float.Parse (temp [12], CultureInfo.InvariantCulture);
            m_SortId = int.Parse (temp [13]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        private int m_ID;
        private string m_Name;
        private string m_IconPath;
        private int m_EffectID;
        private string m_BtnBgIconName;
        private string m_PhotoEffectName;
        private string m_BtnLabelColor;
        private float m_Temperature;
        private float m_Tint;
        private float m_HueShift;
        private float m_Saturation;
        private float m_Brightness;
        private float m_Contrast;
        private int m_SortId;
    }
    
    public class Tab_PhotoEffectProvider : DataInstance<Tab_PhotoEffect>
    {
    }
}
