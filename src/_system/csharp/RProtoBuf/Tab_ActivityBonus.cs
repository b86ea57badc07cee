/*
 * Holds one row of a tab-separated bonus table as an ID and a list of 46 long values, parsed
 * eagerly or lazily. When DataProvider.IsDelayLoad is off, Load splits the row and fills
 * everything. Otherwise it keeps the text and parses only the ID, and the first read of ParamList
 * calls Init to parse the rest.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
	/// <summary>
	/// A row needs at least 47 columns, the ID plus Param1 to Param46. Fewer makes either parse
	/// path throw IndexOutOfRangeException, and extra columns are ignored.
	/// </summary>
	public class Tab_ActivityBonus:IDataUnit
	{
		
		int m_ID;
		public int ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}

		/// <summary>
		/// Filled in column order, so ParamList[k] is column k + 1 and ParamList[45] is column 46.
		/// Values are parsed as long, so cells beyond the int range, such as 3000000000, are
		/// accepted; a blank cell throws FormatException.
		/// </summary>
		List<long> m_ParamList = new List<long>();
		public List<long> ParamList
		{
			// ParamList is the only lazily parsed member, so its first read is what triggers Init
			// in delay-load mode. Replacing the list through the setter before that read means
			// Init appends its 46 values to the new list.
			get{if(!mIsInit)Init();return m_ParamList;}
			set{m_ParamList= value;}
		}

		/// <summary>
		/// Raw row held between a delay-mode Load and Init, then cleared.
		/// </summary>
		string dataRow = string.Empty;
		bool mIsInit = false;
		/// <summary>
		/// Chooses the mode from DataProvider.IsDelayLoad at call time. In delay mode the ID is the
		/// text before the first tab, so a row without a tab throws ArgumentOutOfRangeException
		/// from Substring.
		/// </summary>
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				//ID
				m_ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))); 
			}
			else
			{
				string[] items = dataRow.Split('\t');
				//ID
				m_ID = int.Parse(items[0]);
  
				//Param1
				m_ParamList.Add(long.Parse(items[1])); 
				
				//Param2
				m_ParamList.Add(long.Parse(items[2])); 
				
				//Param3
				m_ParamList.Add(long.Parse(items[3])); 
				
				//Param4
				m_ParamList.Add(long.Parse(items[4])); 
				
				//Param5
				m_ParamList.Add(long.Parse(items[5])); 
				
				//Param6
				m_ParamList.Add(long.Parse(items[6])); 
				
				//Param7
				m_ParamList.Add(long.Parse(items[7])); 
				
				//Param8
				m_ParamList.Add(long.Parse(items[8])); 
				
				//Param9
				m_ParamList.Add(long.Parse(items[9])); 
				
				//Param10
				m_ParamList.Add(long.Parse(items[10])); 
				
				//Param11
				m_ParamList.Add(long.Parse(items[11])); 
				
				//Param12
				m_ParamList.Add(long.Parse(items[12])); 
				
				//Param13
				m_ParamList.Add(long.Parse(items[13])); 
				
				//Param14
				m_ParamList.Add(long.Parse(items[14])); 
				
				//Param15
				m_ParamList.Add(long.Parse(items[15])); 
				
				//Param16
				m_ParamList.Add(long.Parse(items[16])); 
				
				//Param17
				m_ParamList.Add(long.Parse(items[17])); 
				
				//Param18
				m_ParamList.Add(long.Parse(items[18])); 
				
				//Param19
				m_ParamList.Add(long.Parse(items[19])); 
				
				//Param20
				m_ParamList.Add(long.Parse(items[20])); 
				
				//Param21
				m_ParamList.Add(long.Parse(items[21])); 
				
				//Param22
				m_ParamList.Add(long.Parse(items[22])); 
				
				//Param23
				m_ParamList.Add(long.Parse(items[23])); 
				
				//Param24
				m_ParamList.Add(long.Parse(items[24])); 
				
				//Param25
				m_ParamList.Add(long.Parse(items[25])); 
				
				//Param26
				m_ParamList.Add(long.Parse(items[26])); 
				
				//Param27
				m_ParamList.Add(long.Parse(items[27])); 
				
				//Param28
				m_ParamList.Add(long.Parse(items[28])); 
				
				//Param29
				m_ParamList.Add(long.Parse(items[29])); 
				
				//Param30
				m_ParamList.Add(long.Parse(items[30])); 
				
				//Param31
				m_ParamList.Add(long.Parse(items[31])); 
				
				//Param32
				m_ParamList.Add(long.Parse(items[32])); 
				
				//Param33
				m_ParamList.Add(long.Parse(items[33])); 
				
				//Param34
				m_ParamList.Add(long.Parse(items[34])); 
				
				//Param35
				m_ParamList.Add(long.Parse(items[35])); 
				
				//Param36
				m_ParamList.Add(long.Parse(items[36])); 
				
				//Param37
				m_ParamList.Add(long.Parse(items[37])); 
				
				//Param38
				m_ParamList.Add(long.Parse(items[38])); 
				
				//Param39
				m_ParamList.Add(long.Parse(items[39])); 
				
				//Param40
				m_ParamList.Add(long.Parse(items[40])); 
				
				//Param41
				m_ParamList.Add(long.Parse(items[41])); 
				
				//Param42
				m_ParamList.Add(long.Parse(items[42])); 
				
				//Param43
				m_ParamList.Add(long.Parse(items[43])); 
				
				//Param44
				m_ParamList.Add(long.Parse(items[44])); 
				
				//Param45
				m_ParamList.Add(long.Parse(items[45])); 
				
				//Param46
				m_ParamList.Add(long.Parse(items[46])); 
				

				// Marks the row parsed so ParamList's getter never runs Init on the empty dataRow,
				// which would throw at items[1].
				mIsInit = true;
			}
		}

		/// <summary>
		/// Reads ID, which skips the lazy check, so it never forces the delayed parse.
		/// </summary>
		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// Reached only from ParamList's getter; it repeats the eager branch minus column 0.
		/// Because it appends, the list ends with 46 entries only if it completes once. A parse
		/// failure leaves mIsInit false, so the next read retries and appends again the entries
		/// already added.
		/// </summary>
		void Init()
		{
			string[] items = dataRow.Split('\t');
				
				//Param1
				m_ParamList.Add(long.Parse(items[1])); 
				
				//Param2
				m_ParamList.Add(long.Parse(items[2])); 
				
				//Param3
				m_ParamList.Add(long.Parse(items[3])); 
				
				//Param4
				m_ParamList.Add(long.Parse(items[4])); 
				
				//Param5
				m_ParamList.Add(long.Parse(items[5])); 
				
				//Param6
				m_ParamList.Add(long.Parse(items[6])); 
				
				//Param7
				m_ParamList.Add(long.Parse(items[7])); 
				
				//Param8
				m_ParamList.Add(long.Parse(items[8])); 
				
				//Param9
				m_ParamList.Add(long.Parse(items[9])); 
				
				//Param10
				m_ParamList.Add(long.Parse(items[10])); 
				
				//Param11
				m_ParamList.Add(long.Parse(items[11])); 
				
				//Param12
				m_ParamList.Add(long.Parse(items[12])); 
				
				//Param13
				m_ParamList.Add(long.Parse(items[13])); 
				
				//Param14
				m_ParamList.Add(long.Parse(items[14])); 
				
				//Param15
				m_ParamList.Add(long.Parse(items[15])); 
				
				//Param16
				m_ParamList.Add(long.Parse(items[16])); 
				
				//Param17
				m_ParamList.Add(long.Parse(items[17])); 
				
				//Param18
				m_ParamList.Add(long.Parse(items[18])); 
				
				//Param19
				m_ParamList.Add(long.Parse(items[19])); 
				
				//Param20
				m_ParamList.Add(long.Parse(items[20])); 
				
				//Param21
				m_ParamList.Add(long.Parse(items[21])); 
				
				//Param22
				m_ParamList.Add(long.Parse(items[22])); 
				
				//Param23
				m_ParamList.Add(long.Parse(items[23])); 
				
				//Param24
				m_ParamList.Add(long.Parse(items[24])); 
				
				//Param25
				m_ParamList.Add(long.Parse(items[25])); 
				
				//Param26
				m_ParamList.Add(long.Parse(items[26])); 
				
				//Param27
				m_ParamList.Add(long.Parse(items[27])); 
				
				//Param28
				m_ParamList.Add(long.Parse(items[28])); 
				
				//Param29
				m_ParamList.Add(long.Parse(items[29])); 
				
				//Param30
				m_ParamList.Add(long.Parse(items[30])); 
				
				//Param31
				m_ParamList.Add(long.Parse(items[31])); 
				
				//Param32
				m_ParamList.Add(long.Parse(items[32])); 
				
				//Param33
				m_ParamList.Add(long.Parse(items[33])); 
				
				//Param34
				m_ParamList.Add(long.Parse(items[34])); 
				
				//Param35
				m_ParamList.Add(long.Parse(items[35])); 
				
				//Param36
				m_ParamList.Add(long.Parse(items[36])); 
				
				//Param37
				m_ParamList.Add(long.Parse(items[37])); 
				
				//Param38
				m_ParamList.Add(long.Parse(items[38])); 
				
				//Param39
				m_ParamList.Add(long.Parse(items[39])); 
				
				//Param40
				m_ParamList.Add(long.Parse(items[40])); 
				
				//Param41
				m_ParamList.Add(long.Parse(items[41])); 
				
				//Param42
				m_ParamList.Add(long.Parse(items[42])); 
				
				//Param43
				m_ParamList.Add(long.Parse(items[43])); 
				
				//Param44
				m_ParamList.Add(long.Parse(items[44])); 
				
				//Param45
				m_ParamList.Add(long.Parse(items[45])); 
				
				//Param46
				m_ParamList.Add(long.Parse(items[46])); 
				

			mIsInit = true;
			// Releases the raw text once the values are in ParamList; mIsInit keeps Init from
			// needing it again.
			dataRow = string.Empty;
		}
	}
}
