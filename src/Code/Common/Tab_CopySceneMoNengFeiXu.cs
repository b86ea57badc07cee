/*
 * Holds one row of an eight-column tab-separated table as typed fields. Load parses the whole line
 * at once or, when DataProvider.IsDelayLoad is set, keeps the line and parses only the Id. The
 * first read of any other property then calls Init, which fills the rest from the same columns and
 * drops the kept line.
 */
using System.Collections.Generic;

namespace Shark
{
    public class Tab_CopySceneMoNengFeiXu: IDataUnit
    {
        int m_Id;
	    /// <summary>
	    /// Its getter skips Init, so the Id of a delayed row is readable without parsing.
	    /// </summary>
	    public int Id
	    {
		    get { return m_Id; }
		    set{ m_Id=value;}
	    }

        int m_LevelLimit;
	    public int LevelLimit
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LevelLimit; 
            }
		    set{ m_LevelLimit=value;}
	    }

        /// <summary>
        /// Columns 2, 3 and 4 are appended in order, so cells "10", "0", "12" give [10, 0, 12]. A
        /// second Load on the same instance appends three more.
        /// </summary>
        List<int> m_ItemIDList= new List<int>();
	    public List<int> ItemIDList
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ItemIDList; 
            }
		    set{ m_ItemIDList=value;}
	    }

        int m_LevelId;
	    public int LevelId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_LevelId; 
            }
		    set{ m_LevelId=value;}
	    }

        int m_DropBoxID;
	    public int DropBoxID
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_DropBoxID; 
            }
		    set{ m_DropBoxID=value;}
	    }

        int m_PassIndex;
	    public int PassIndex
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_PassIndex; 
            }
		    set{ m_PassIndex=value;}
	    }

        private string dataRow=string.Empty;
        /// <summary>
        /// True after an eager Load or a completed Init; while false, every getter except Id
        /// triggers Init.
        /// </summary>
        bool mIsInit=false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A line with no tab makes IndexOf return -1, and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            var items = dataRow.Split('\t');
            m_Id = int.Parse(items[0]);
            m_LevelLimit = int.Parse(items[1]);
            m_ItemIDList.Add(int.Parse(items[2]));
            m_ItemIDList.Add(int.Parse(items[3]));
            m_ItemIDList.Add(int.Parse(items[4]));
            m_LevelId = int.Parse(items[5]);
            m_DropBoxID = int.Parse(items[6]);
            // Column 7 is the last one read, so a row needs at least eight cells.
            m_PassIndex = int.Parse(items[7]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Starts at column 1 because Load already took Id. Positions must match the eager
            // branch above.
            var items = dataRow.Split('\t');
            m_LevelLimit = int.Parse(items[1]);
            m_ItemIDList.Add(int.Parse(items[2]));
            m_ItemIDList.Add(int.Parse(items[3]));
            m_ItemIDList.Add(int.Parse(items[4]));
            m_LevelId = int.Parse(items[5]);
            m_DropBoxID = int.Parse(items[6]);
            m_PassIndex = int.Parse(items[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
    public class Tab_CopySceneMoNengFeiXuProvider : DataInstance<Tab_CopySceneMoNengFeiXu>
    {

    }
}
