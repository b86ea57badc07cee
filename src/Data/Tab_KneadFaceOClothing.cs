/*
 * Reads one tab-separated row of eight columns into a record keyed by column 0, holding integer
 * ids and two icon strings. Load parses every column or, under DataProvider.IsDelayLoad, stores
 * the row and parses only the key. After a delayed Load, the first read of another property calls
 * Init to parse columns 1 to 7. The key property here is Id, and GetId reads it without triggering
 * Init.
 */
using System;
using System.Xml.Serialization;
using Shark;

namespace Shark
{
    public class Tab_KneadFaceOClothing : IDataUnit
    {
        #region properties
        private int m_Id;
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }   //==>ID

        /// <summary>
        /// Like the other non-key getters, the first read after a delayed Load parses the whole
        /// row, and a value set before that read is overwritten.
        /// </summary>
        private int m_MenPai;
        public int MenPai
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_MenPai; 
            }
            set { m_MenPai = value; }
        }   //==>门派

        private int m_Sex;
        public int Sex
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_Sex; 
            }
            set { m_Sex = value; }
        }   //==>性别

        private int m_PupilColor;
        public int PupilColor
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_PupilColor; 
            }
            set { m_PupilColor = value; }
        }   //==>瞳色

        private string m_PupilIcon;
        public string PupilIcon
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_PupilIcon; 
            }
            set { m_PupilIcon = value; }
        }   //==>按钮图标

        private int m_HairModelId;
        public int HairModelId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_HairModelId; 
            }
            set { m_HairModelId = value; }
        }   //==>发型id

        private string m_HairModelIcon;
        public string HairModelIcon
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_HairModelIcon; 
            }
            set { m_HairModelIcon = value; }
        }   //==>发型图标

        private int m_PlayerSkinBaseId;
        public int PlayerSkinBaseId
        {
            get 
            { 
                if(!mIsInit)
                    Init();
                return m_PlayerSkinBaseId; 
            }
            set { m_PlayerSkinBaseId = value; }
        }   //==>PlayerSkinBaseId

        #endregion

        /// <summary>
        /// Needs at least eight columns; column 7 is the last one read.
        /// </summary>
        public void Load(string dataRow)
        {

            // For "12\t3\t..." IndexOf returns 2 and Substring gives "12". A row with no tab
            // throws from Substring.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int index = dataRow.IndexOf('\t');
                m_Id = int.Parse(dataRow.Substring(0, index));
            }
            else
            {
                // All fields are filled here and mIsInit is set, so Init never runs for this
                // record.
                string[] values = dataRow.Split('\t');

                m_Id = int.Parse(values[0]);
                m_MenPai = int.Parse(values[1]);
                m_Sex = int.Parse(values[2]);
                m_PupilColor = int.Parse(values[3]);
                m_PupilIcon = values[4];
                m_HairModelId = int.Parse(values[5]);
                m_HairModelIcon = values[6];
                m_PlayerSkinBaseId = int.Parse(values[7]);
                mIsInit = true;
            }
        }
    public int GetId()
    {
        return Id;
    }

    	/// <summary>
    	/// Parses columns 1 to 7 of the stored row. If Load never ran, the empty row splits to one
    	/// element and values[1] throws.
    	/// </summary>
    	private void Init()
	{
		string[] values = dataRow.Split('\t');

		  m_MenPai = int.Parse(values[1]);
		  m_Sex = int.Parse(values[2]);
		  m_PupilColor = int.Parse(values[3]);
		  m_PupilIcon = values[4];
		  m_HairModelId = int.Parse(values[5]);
		  m_HairModelIcon = values[6];
		  m_PlayerSkinBaseId = int.Parse(values[7]);
		  mIsInit = true;
		  // Set after mIsInit, so the cleared row is never read again.
		  dataRow = string.Empty;
	}

	private string dataRow = string.Empty;
	private bool mIsInit = false;
    }
}
