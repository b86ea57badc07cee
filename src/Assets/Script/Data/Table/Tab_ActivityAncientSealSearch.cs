using UnityEngine;
using System.Globalization;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Shark DataUnit, DO NOT EDIT
    /// </summary>
    public class Tab_ActivityAncientSealSearch : IDataUnit
    {

        private int m_ID;
        private int m_BaseCount;
        private int m_CellsNum;
        private int m_BackNum;
        private int m_Probability;
        private List<int> m_ItemList = new List<int>();
        private List<int> m_WeightList = new List<int>();
        private List<int> m_MaxItemsList = new List<int>();
        private List<int> m_WeightMaxList = new List<int>();
        private string m_SprEnterName;
        private string m_EnterName;
        private string m_SprHuntName;
        private List<float> m_HuntPosXList = new List<float>();
        private List<float> m_HuntPosYList = new List<float>();
        private int m_MoneyType;
        private int m_CcurPrice;
        private int m_WorldLevel;
        private int m_Param;
        private int m_CostNum;
        private int m_UnlcokMoneyType;
        private int m_UnlcokMoneyNum;
        private List<int> m_ItemNumList = new List<int>();
        private List<int> m_ItemMaxNumList = new List<int>();
        private int m_BaseProbability;
        private int m_EAddProbability;

	    public int ID
	    {
		    get{return m_ID; }
		    set{ m_ID=value;}
	    }
	    public int BaseCount
	    {
		    get{ if (!mIsInit) Init(); return m_BaseCount; }
		    set{ m_BaseCount=value;}
	    }
	    public int CellsNum
	    {
		    get{ if (!mIsInit) Init(); return m_CellsNum; }
		    set{ m_CellsNum=value;}
	    }
	    public int BackNum
	    {
		    get{ if (!mIsInit) Init(); return m_BackNum; }
		    set{ m_BackNum=value;}
	    }
	    public int Probability
	    {
		    get{ if (!mIsInit) Init(); return m_Probability; }
		    set{ m_Probability=value;}
	    }
	    public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
            set { m_ItemList = value; }
        }
        public List<int> WeightList
        {
            get { if (!mIsInit) Init(); return m_WeightList; }
            set { m_WeightList = value; }
        }
        public List<int> MaxItemsList
        {
            get { if (!mIsInit) Init(); return m_MaxItemsList; }
            set { m_MaxItemsList = value; }
        }
        public List<int> WeightMaxList
        {
            get { if (!mIsInit) Init(); return m_WeightMaxList; }
            set { m_WeightMaxList = value; }
        }
	    public string SprEnterName
	    {
		    get{ if (!mIsInit) Init(); return m_SprEnterName; }
		    set{ m_SprEnterName=value;}
	    }
	    public string EnterName
	    {
		    get{ if (!mIsInit) Init(); return m_EnterName; }
		    set{ m_EnterName=value;}
	    }
	    public string SprHuntName
	    {
		    get{ if (!mIsInit) Init(); return m_SprHuntName; }
		    set{ m_SprHuntName=value;}
	    }
	    public List<float> HuntPosXList
        {
            get { if (!mIsInit) Init(); return m_HuntPosXList; }
            set { m_HuntPosXList = value; }
        }
        public List<float> HuntPosYList
        {
            get { if (!mIsInit) Init(); return m_HuntPosYList; }
            set { m_HuntPosYList = value; }
        }
	    public int MoneyType
	    {
		    get{ if (!mIsInit) Init(); return m_MoneyType; }
		    set{ m_MoneyType=value;}
	    }
	    public int CcurPrice
	    {
		    get{ if (!mIsInit) Init(); return m_CcurPrice; }
		    set{ m_CcurPrice=value;}
	    }
	    public int WorldLevel
	    {
		    get{ if (!mIsInit) Init(); return m_WorldLevel; }
		    set{ m_WorldLevel=value;}
	    }
	    public int Param
	    {
		    get{ if (!mIsInit) Init(); return m_Param; }
		    set{ m_Param=value;}
	    }
	    public int CostNum
	    {
		    get{ if (!mIsInit) Init(); return m_CostNum; }
		    set{ m_CostNum=value;}
	    }
	    public int UnlcokMoneyType
	    {
		    get{ if (!mIsInit) Init(); return m_UnlcokMoneyType; }
		    set{ m_UnlcokMoneyType=value;}
	    }
	    public int UnlcokMoneyNum
	    {
		    get{ if (!mIsInit) Init(); return m_UnlcokMoneyNum; }
		    set{ m_UnlcokMoneyNum=value;}
	    }
	    public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
            set { m_ItemNumList = value; }
        }
        public List<int> ItemMaxNumList
        {
            get { if (!mIsInit) Init(); return m_ItemMaxNumList; }
            set { m_ItemMaxNumList = value; }
        }
	    public int BaseProbability
	    {
		    get{ if (!mIsInit) Init(); return m_BaseProbability; }
		    set{ m_BaseProbability=value;}
	    }
	    public int EAddProbability
	    {
		    get{ if (!mIsInit) Init(); return m_EAddProbability; }
		    set{ m_EAddProbability=value;}
	    }

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] temp = dataRow.Split('\t');
            m_ID = int.Parse(temp[0]);
            m_BaseCount = int.Parse(temp[1]);
            m_CellsNum = int.Parse(temp[2]);
            m_BackNum = int.Parse(temp[3]);
            m_Probability = int.Parse(temp[4]);
            m_ItemList.Add(int.Parse(temp[5]));
            m_WeightList.Add(int.Parse(temp[6]));
            m_ItemList.Add(int.Parse(temp[7]));
            m_WeightList.Add(int.Parse(temp[8]));
            m_ItemList.Add(int.Parse(temp[9]));
            m_WeightList.Add(int.Parse(temp[10]));
            m_ItemList.Add(int.Parse(temp[11]));
            m_WeightList.Add(int.Parse(temp[12]));
            m_ItemList.Add(int.Parse(temp[13]));
            m_WeightList.Add(int.Parse(temp[14]));
            m_ItemList.Add(int.Parse(temp[15]));
            m_WeightList.Add(int.Parse(temp[16]));
            m_ItemList.Add(int.Parse(temp[17]));
            m_WeightList.Add(int.Parse(temp[18]));
            m_ItemList.Add(int.Parse(temp[19]));
            m_WeightList.Add(int.Parse(temp[20]));
            m_ItemList.Add(int.Parse(temp[21]));
            m_WeightList.Add(int.Parse(temp[22]));
            m_ItemList.Add(int.Parse(temp[23]));
            m_WeightList.Add(int.Parse(temp[24]));
            m_ItemList.Add(int.Parse(temp[25]));
            m_WeightList.Add(int.Parse(temp[26]));
            m_MaxItemsList.Add(int.Parse(temp[27]));
            m_WeightMaxList.Add(int.Parse(temp[28]));
            m_MaxItemsList.Add(int.Parse(temp[29]));
            m_WeightMaxList.Add(int.Parse(temp[30]));
            m_MaxItemsList.Add(int.Parse(temp[31]));
            m_WeightMaxList.Add(int.Parse(temp[32]));
            m_MaxItemsList.Add(int.Parse(temp[33]));
            m_WeightMaxList.Add(int.Parse(temp[34]));
            m_MaxItemsList.Add(int.Parse(temp[35]));
            m_WeightMaxList.Add(int.Parse(temp[36]));
            m_SprEnterName = temp[37];
            m_EnterName = temp[38];
            m_SprHuntName = temp[39];
            m_HuntPosXList.Add(float.Parse(temp[40], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[41], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[42], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[43], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[44], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[45], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[46], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[47], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[48], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[49], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[50], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[51], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[52], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[53], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[54], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[55], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[56], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[57], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[58], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[59], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[60], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[61], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[62], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[63], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[64], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[65], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[66], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[67], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[68], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[69], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[70], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[71], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[72], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[73], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[74], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[75], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[76], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[77], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[78], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[79], CultureInfo.InvariantCulture));
            m_MoneyType = int.Parse(temp[80]);
            m_CcurPrice = int.Parse(temp[81]);
            m_WorldLevel = int.Parse(temp[82]);
            m_Param = int.Parse(temp[83]);
            m_CostNum = int.Parse(temp[84]);
            m_UnlcokMoneyType = int.Parse(temp[85]);
            m_UnlcokMoneyNum = int.Parse(temp[86]);
            m_ItemNumList.Add(int.Parse(temp[87]));
            m_ItemNumList.Add(int.Parse(temp[88]));
            m_ItemNumList.Add(int.Parse(temp[89]));
            m_ItemNumList.Add(int.Parse(temp[90]));
            m_ItemNumList.Add(int.Parse(temp[91]));
            m_ItemNumList.Add(int.Parse(temp[92]));
            m_ItemNumList.Add(int.Parse(temp[93]));
            m_ItemNumList.Add(int.Parse(temp[94]));
            m_ItemNumList.Add(int.Parse(temp[95]));
            m_ItemNumList.Add(int.Parse(temp[96]));
            m_ItemNumList.Add(int.Parse(temp[97]));
            m_ItemMaxNumList.Add(int.Parse(temp[98]));
            m_ItemMaxNumList.Add(int.Parse(temp[99]));
            m_ItemMaxNumList.Add(int.Parse(temp[100]));
            m_ItemMaxNumList.Add(int.Parse(temp[101]));
            m_ItemMaxNumList.Add(int.Parse(temp[102]));
            m_BaseProbability = int.Parse(temp[103]);
            m_EAddProbability = int.Parse(temp[104]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] temp = dataRow.Split('\t');
            m_BaseCount = int.Parse(temp[1]);
            m_CellsNum = int.Parse(temp[2]);
            m_BackNum = int.Parse(temp[3]);
            m_Probability = int.Parse(temp[4]);
            m_ItemList.Add(int.Parse(temp[5]));
            m_WeightList.Add(int.Parse(temp[6]));
            m_ItemList.Add(int.Parse(temp[7]));
            m_WeightList.Add(int.Parse(temp[8]));
            m_ItemList.Add(int.Parse(temp[9]));
            m_WeightList.Add(int.Parse(temp[10]));
            m_ItemList.Add(int.Parse(temp[11]));
            m_WeightList.Add(int.Parse(temp[12]));
            m_ItemList.Add(int.Parse(temp[13]));
            m_WeightList.Add(int.Parse(temp[14]));
            m_ItemList.Add(int.Parse(temp[15]));
            m_WeightList.Add(int.Parse(temp[16]));
            m_ItemList.Add(int.Parse(temp[17]));
            m_WeightList.Add(int.Parse(temp[18]));
            m_ItemList.Add(int.Parse(temp[19]));
            m_WeightList.Add(int.Parse(temp[20]));
            m_ItemList.Add(int.Parse(temp[21]));
            m_WeightList.Add(int.Parse(temp[22]));
            m_ItemList.Add(int.Parse(temp[23]));
            m_WeightList.Add(int.Parse(temp[24]));
            m_ItemList.Add(int.Parse(temp[25]));
            m_WeightList.Add(int.Parse(temp[26]));
            m_MaxItemsList.Add(int.Parse(temp[27]));
            m_WeightMaxList.Add(int.Parse(temp[28]));
            m_MaxItemsList.Add(int.Parse(temp[29]));
            m_WeightMaxList.Add(int.Parse(temp[30]));
            m_MaxItemsList.Add(int.Parse(temp[31]));
            m_WeightMaxList.Add(int.Parse(temp[32]));
            m_MaxItemsList.Add(int.Parse(temp[33]));
            m_WeightMaxList.Add(int.Parse(temp[34]));
            m_MaxItemsList.Add(int.Parse(temp[35]));
            m_WeightMaxList.Add(int.Parse(temp[36]));
            m_SprEnterName = temp[37];
            m_EnterName = temp[38];
            m_SprHuntName = temp[39];
            m_HuntPosXList.Add(float.Parse(temp[40], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[41], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[42], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[43], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[44], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[45], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[46], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[47], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[48], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[49], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[50], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[51], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[52], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[53], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[54], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[55], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[56], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[57], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[58], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[59], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[60], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[61], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[62], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[63], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[64], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[65], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[66], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[67], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[68], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[69], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[70], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[71], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[72], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[73], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[74], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[75], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[76], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[77], CultureInfo.InvariantCulture));
            m_HuntPosXList.Add(float.Parse(temp[78], CultureInfo.InvariantCulture));
            m_HuntPosYList.Add(float.Parse(temp[79], CultureInfo.InvariantCulture));
            m_MoneyType = int.Parse(temp[80]);
            m_CcurPrice = int.Parse(temp[81]);
            m_WorldLevel = int.Parse(temp[82]);
            m_Param = int.Parse(temp[83]);
            m_CostNum = int.Parse(temp[84]);
            m_UnlcokMoneyType = int.Parse(temp[85]);
            m_UnlcokMoneyNum = int.Parse(temp[86]);
            m_ItemNumList.Add(int.Parse(temp[87]));
            m_ItemNumList.Add(int.Parse(temp[88]));
            m_ItemNumList.Add(int.Parse(temp[89]));
            m_ItemNumList.Add(int.Parse(temp[90]));
            m_ItemNumList.Add(int.Parse(temp[91]));
            m_ItemNumList.Add(int.Parse(temp[92]));
            m_ItemNumList.Add(int.Parse(temp[93]));
            m_ItemNumList.Add(int.Parse(temp[94]));
            m_ItemNumList.Add(int.Parse(temp[95]));
            m_ItemNumList.Add(int.Parse(temp[96]));
            m_ItemNumList.Add(int.Parse(temp[97]));
            m_ItemMaxNumList.Add(int.Parse(temp[98]));
            m_ItemMaxNumList.Add(int.Parse(temp[99]));
            m_ItemMaxNumList.Add(int.Parse(temp[100]));
            m_ItemMaxNumList.Add(int.Parse(temp[101]));
            m_ItemMaxNumList.Add(int.Parse(temp[102]));
            m_BaseProbability = int.Parse(temp[103]);
            m_EAddProbability = int.Parse(temp[104]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

}
