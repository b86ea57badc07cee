/*
 * Holds one tab-separated row describing a placement: an integer key named Id, a position, three
 * rotation values, a scale and an AnimationID, read from columns 0 to 8. Load always parses the
 * key, and every other column too unless DataProvider.IsDelayLoad is true. In delay mode, the
 * first read of any other property calls Init, which parses them and drops the raw row.
 */
using System;
using System.Globalization;

namespace Shark
{
	public class Tab_TeamPostion : IDataUnit
	{
		private int m_Id;
		/// <summary>
		/// This type uses Id rather than ID. GetId returns it, and reading it never triggers Init.
		/// </summary>
		public int Id{get{return m_Id;} set{m_Id = value;}}
		private float m_PosX;
		public float PosX{get{if(!mIsInit) Init(); return m_PosX;} set{m_PosX = value;}}
		private float m_PosY;
		public float PosY{get{if(!mIsInit) Init(); return m_PosY;} set{m_PosY = value;}}
		private float m_PosZ;
		public float PosZ{get{if(!mIsInit) Init(); return m_PosZ;} set{m_PosZ = value;}}
		private float m_XRotation;
		public float XRotation{get{if(!mIsInit) Init(); return m_XRotation;} set{m_XRotation = value;}}
		private float m_YRotation;
		public float YRotation{get{if(!mIsInit) Init(); return m_YRotation;} set{m_YRotation = value;}}
		private float m_ZRotation;
		public float ZRotation{get{if(!mIsInit) Init(); return m_ZRotation;} set{m_ZRotation = value;}}
		private float m_Scale;
		public float Scale{get{if(!mIsInit) Init(); return m_Scale;} set{m_Scale = value;}}
		private int m_AnimationID;
		public int AnimationID{get{if(!mIsInit) Init(); return m_AnimationID;} set{m_AnimationID = value;}}
		
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataProperties = dataRow.Split('\t');
			
				m_Id = int.Parse(dataProperties[0]);
				// Floats are parsed with the invariant culture, so "1.5" reads as 1.5 even where
				// the device locale uses a comma as the decimal separator. The int columns are
				// parsed with the current culture.
				m_PosX = float.Parse(dataProperties[1], CultureInfo.InvariantCulture);
				m_PosY = float.Parse(dataProperties[2], CultureInfo.InvariantCulture);
				m_PosZ = float.Parse(dataProperties[3], CultureInfo.InvariantCulture);
				m_XRotation = float.Parse(dataProperties[4], CultureInfo.InvariantCulture);
				m_YRotation = float.Parse(dataProperties[5], CultureInfo.InvariantCulture);
				m_ZRotation = float.Parse(dataProperties[6], CultureInfo.InvariantCulture);
				m_Scale = float.Parse(dataProperties[7], CultureInfo.InvariantCulture);
				// Column 8 is parsed as an integer, so a value such as "2.0" throws
				// FormatException.
				m_AnimationID = int.Parse(dataProperties[8]);
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			string[] dataProperties = dataRow.Split('\t');

			// Column 0 is not parsed again because Load already set m_Id.
			m_PosX = float.Parse(dataProperties[1], CultureInfo.InvariantCulture);
			m_PosY = float.Parse(dataProperties[2], CultureInfo.InvariantCulture);
			m_PosZ = float.Parse(dataProperties[3], CultureInfo.InvariantCulture);
			m_XRotation = float.Parse(dataProperties[4], CultureInfo.InvariantCulture);
			m_YRotation = float.Parse(dataProperties[5], CultureInfo.InvariantCulture);
			m_ZRotation = float.Parse(dataProperties[6], CultureInfo.InvariantCulture);
			m_Scale = float.Parse(dataProperties[7], CultureInfo.InvariantCulture);
			m_AnimationID = int.Parse(dataProperties[8]);
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	}
	
	public class Tab_TeamPostionProvider : DataInstance<Tab_TeamPostion>
	{
	}
}
