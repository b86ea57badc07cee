/*
 * Holds one row of a nine-column tab-separated table as typed fields, ID through IsBind. Load
 * either parses every column at once or, under DataProvider.IsDelayLoad, keeps the line and parses
 * only the leading ID. The first read of any other property then calls Init, which fills the
 * remaining fields, marks the row initialised and clears the kept line.
 */
namespace Shark
{
    public class Tab_CopySceneShop: IDataUnit
    {
        /// <summary>
        /// Column 0. Its getter skips Init and GetId returns it, so a delayed row's id is available
        /// without parsing.
        /// </summary>
        int m_ID;
	    public int ID
	    {
		    get { return m_ID; }
		    set{ m_ID=value;}
	    }

        int m_AwardItemId;
	    public int AwardItemId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_AwardItemId; 
            }
		    set{ m_AwardItemId=value;}
	    }

        int m_ConsumNum;
	    public int ConsumNum
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ConsumNum; 
            }
		    set{ m_ConsumNum=value;}
	    }

        int m_ConsumItemId;
	    public int ConsumItemId
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_ConsumItemId; 
            }
		    set{ m_ConsumItemId=value;}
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

        int m_Score;
	    public int Score
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_Score; 
            }
		    set{ m_Score=value;}
	    }

        int m_Component;
	    public int Component
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_Component; 
            }
		    set{ m_Component=value;}
	    }

        int m_JieLvl;
	    public int JieLvl
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_JieLvl; 
            }
		    set{ m_JieLvl=value;}
	    }

        private string dataRow=string.Empty;
        bool mIsInit=false;
        /// <summary>
        /// Column 8. It is true only when the cell upper-cased equals "TRUE", so "True" gives true,
        /// while "1" or an empty cell gives false.
        /// </summary>
        bool m_IsBind;
	    public bool IsBind
	    {
		    get 
            { 
                if(!mIsInit)
		        Init();
                return m_IsBind; 
            }
		    set{ m_IsBind=value;}
	    }

        /// <summary>
        /// DataProvider.IsDelayLoad is checked here, so each row picks eager or deferred parsing
        /// when it is loaded.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A line without a tab makes IndexOf return -1, and Substring then throws.
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            var items = dataRow.Split('\t');
            m_ID = int.Parse(items[0]);
            m_AwardItemId = int.Parse(items[1]);
            m_ConsumNum = int.Parse(items[2]);
            m_ConsumItemId = int.Parse(items[3]);
            m_LevelLimit = int.Parse(items[4]);
            m_Score = int.Parse(items[5]);
            m_Component = int.Parse(items[6]);
            m_JieLvl = int.Parse(items[7]);
            // Last column read, so rows need at least nine cells or items[8] throws.
            m_IsBind = items[8].ToUpper().Equals("TRUE") ? true : false;
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Column 0 is skipped since Load already parsed ID. Any bad numeric cell throws out of
            // the getter that triggered Init, leaving mIsInit false.
            var items = dataRow.Split('\t');
            m_AwardItemId = int.Parse(items[1]);
            m_ConsumNum = int.Parse(items[2]);
            m_ConsumItemId = int.Parse(items[3]);
            m_LevelLimit = int.Parse(items[4]);
            m_Score = int.Parse(items[5]);
            m_Component = int.Parse(items[6]);
            m_JieLvl = int.Parse(items[7]);
            m_IsBind = items[8].ToUpper().Equals("TRUE") ? true : false;
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
    public class Tab_CopySceneShopProvider : DataInstance<Tab_CopySceneShop>
    {

    }
}
