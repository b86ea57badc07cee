/*
 * Parses one tab-separated row of six columns into a question entry: a question id from column 1,
 * and four answer ids from columns 2 to 5 collected into AnswerList. Load does this at once. With
 * DataProvider.IsDelayLoad set, it instead stores the row, parses only ID, and leaves Init to run
 * on the first read of QuestionDic or AnswerList. Tab_ActivityQuestionBaseProvider binds
 * DataInstance to this row type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
public class Tab_ActivityQuestionBase : IDataUnit
{
    private int m_ID;
    private int m_QuestionDic;
	/// <summary>
    /// ID
    /// </summary>
    public int ID
    {
        get { return m_ID; }
        set { m_ID = value;}
    }

	/// <summary>
    /// 问题
    /// </summary>
    public int QuestionDic
    {
        get{ if(!mIsInit) Init();
             return m_QuestionDic;}
        set{ m_QuestionDic = value;}
    }

	/// <summary>
    /// 选项
    /// </summary>
    private List<int> m_AnswerList = new List<int>();
    /// <summary>
    /// Receives four entries per parse, Answer0 to Answer3, kept in column order so the index
    /// matches the slot number.
    /// </summary>
    public List<int> AnswerList
    {
        get{if (!mIsInit) Init();
            return m_AnswerList;}
        set{ m_AnswerList = value;}
    }
    public void Load(string dataRow)
    {
        if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;

            m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t' ))); // ID
        }
        else
        {
            string[] strArray = dataRow.Split('\t');
            m_ID = int.Parse(strArray[0]); // ID
            m_QuestionDic = int.Parse(strArray[1]); // QuestionDic
            m_AnswerList.Add(int.Parse(strArray[2])); // Answer0
            m_AnswerList.Add(int.Parse(strArray[3])); // Answer1
            m_AnswerList.Add(int.Parse(strArray[4])); // Answer2
            m_AnswerList.Add(int.Parse(strArray[5])); // Answer3
            mIsInit = true;
        }
    }

    public int GetId()
    {
        return ID;
    }
	
    private string dataRow = string.Empty;
    private bool mIsInit = false;
    private void Init()
    {
        // Index 0 is skipped because Load already parsed ID from the text before the first tab.
        string[] strArray = dataRow.Split('\t');
        m_QuestionDic = int.Parse(strArray[1]); // QuestionDic
        m_AnswerList.Add(int.Parse(strArray[2])); // Answer0
        m_AnswerList.Add(int.Parse(strArray[3])); // Answer1
        m_AnswerList.Add(int.Parse(strArray[4])); // Answer2
        m_AnswerList.Add(int.Parse(strArray[5])); // Answer3

        mIsInit = true;
		dataRow = string.Empty;
    }
} // Tab_ActivityQuestionBase
public class Tab_ActivityQuestionBaseProvider : DataInstance<Tab_ActivityQuestionBase>
{
} // Tab_ActivityQuestionBaseProvider
} // namespace Shark
