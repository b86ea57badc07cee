/*
 * Turns one tab-separated table row into a scene point record holding a name, a scene and group
 * point number, an X/Z position and a facing direction. Load either parses every column at once
 * or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading Id. In
 * the delayed case, the first read of any property other than Id calls Init. Init parses columns 1
 * to 6 from the stored row, sets mIsInit and empties the row. The provider class at the end gets
 * its table behaviour from DataInstance.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_SceneGroupPoint : IDataUnit
    {
        private int m_Id;
        public int Id { get { return m_Id; } set { m_Id = value; } }

        private string m_Name;
        public string Name
        {
            get
            {
                // Each non-Id getter follows this pattern: the first read after a delayed Load
                // triggers the full parse, and after that mIsInit skips it.
                if (!mIsInit) Init();
                return m_Name;
            }
            set { m_Name = value; }
        }

        private int m_SceneID;
        public int SceneID
        {
            get
            {
                if (!mIsInit) Init();
                return m_SceneID;
            }
            set { m_SceneID = value; }
        }

        private int m_GroupPointID;
        public int GroupPointID
        {
            get
            {
                if (!mIsInit) Init();
                return m_GroupPointID;
            }
            set { m_GroupPointID = value; }
        }

        private float m_PosX;
        public float PosX
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosX;
            }
            set { m_PosX = value; }
        }

        private float m_PosZ;
        public float PosZ
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosZ;
            }
            set { m_PosZ = value; }
        }

        private float m_FaceDirection;
        public float FaceDirection
        {
            get
            {
                if (!mIsInit) Init();
                return m_FaceDirection;
            }
            set { m_FaceDirection = value; }
        }

        /// <summary>
        /// Holds the raw row only between a delayed Load and the first Init; it is empty after an
        /// eager Load or once Init has run.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once the columns after Id are parsed, either by an eager Load or by Init;
        /// the property setters never touch it.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes only the text before the first tab, so a row starting "105\t" gives Id
                // 105. A row with no tab makes IndexOf return -1, and Substring then throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Column order is Id, Name, SceneID, GroupPointID, PosX, PosZ, FaceDirection. A row
            // with fewer than seven columns throws IndexOutOfRangeException partway through.
            string[] args = dataRow.Split('\t');
            m_Id = int.Parse(args[0]);

            m_Name = args[1];
            
            m_SceneID = int.Parse(args[2]);
            
            m_GroupPointID = int.Parse(args[3]);
            
            // Floats use the invariant culture, so "2.5" reads as 2.5 even when the current
            // culture's decimal separator is a comma; the int columns use the current culture.
            m_PosX = float.Parse(args[4], CultureInfo.InvariantCulture);
            
            m_PosZ = float.Parse(args[5], CultureInfo.InvariantCulture);
            
            m_FaceDirection = float.Parse(args[6], CultureInfo.InvariantCulture);
            
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Repeats the eager parse for every column except Id, which the delayed Load already set.
        /// If Load was never called, dataRow is empty, Split returns one empty element and args[1]
        /// throws.
        /// </summary>
        void Init()
        {
            string[] args = dataRow.Split('\t');
            
            m_Name = args[1];
            
            m_SceneID = int.Parse(args[2]);
            
            m_GroupPointID = int.Parse(args[3]);
            
            m_PosX = float.Parse(args[4], CultureInfo.InvariantCulture);
            
            m_PosZ = float.Parse(args[5], CultureInfo.InvariantCulture);
            
            m_FaceDirection = float.Parse(args[6], CultureInfo.InvariantCulture);
            
            mIsInit = true;
            // Emptying the row is harmless because mIsInit now prevents Init from running again.
            dataRow = string.Empty;
        }
    }

    public class Tab_SceneGroupPointProvider : DataInstance<Tab_SceneGroupPoint>
    {
    }
}
