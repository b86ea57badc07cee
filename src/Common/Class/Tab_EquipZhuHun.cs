/*
 * Turns one tab-separated table row into typed fields, either all at once or on first use. Load
 * checks DataProvider.IsDelayLoad. In delay mode it keeps the raw row and parses only the leading
 * Id. The first read of any other property then calls Init, which parses columns 1 to 10, sets
 * mIsInit and drops the raw text. Otherwise Load parses all eleven columns at once.
 */
using System;

namespace Shark
{
	public class Tab_EquipZhuHun : IDataUnit
	{
		private int m_Id;

		private int m_ItemId;

		private int m_ItemCount;

		private int m_AttrId;

		private int m_AttrValue;

		private int m_LevelUpRate;

		private int m_ClientLevelUpRate;

		private int m_FailLevel;

		private int m_MoneyType;

		private int m_MoneyCost;

		private int m_PassiveSkillId;

		/// <summary>
		/// Load sets Id in both modes, so this getter reads the field directly and never triggers
		/// Init.
		/// </summary>
		public int Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				this.m_Id = value;
			}
		}

		public int ItemId
		{
			get
			{
				// This check is repeated in every getter except Id. In delay mode, a value set
				// through a property before the first read is overwritten when Init parses the
				// row.
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ItemId;
			}
			set
			{
				this.m_ItemId = value;
			}
		}

		public int ItemCount
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ItemCount;
			}
			set
			{
				this.m_ItemCount = value;
			}
		}

		public int AttrId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_AttrId;
			}
			set
			{
				this.m_AttrId = value;
			}
		}

		public int AttrValue
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_AttrValue;
			}
			set
			{
				this.m_AttrValue = value;
			}
		}

		public int LevelUpRate
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_LevelUpRate;
			}
			set
			{
				this.m_LevelUpRate = value;
			}
		}

		public int ClientLevelUpRate
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_ClientLevelUpRate;
			}
			set
			{
				this.m_ClientLevelUpRate = value;
			}
		}

		public int FailLevel
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_FailLevel;
			}
			set
			{
				this.m_FailLevel = value;
			}
		}

		public int MoneyType
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_MoneyType;
			}
			set
			{
				this.m_MoneyType = value;
			}
		}

		public int MoneyCost
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_MoneyCost;
			}
			set
			{
				this.m_MoneyCost = value;
			}
		}

		public int PassiveSkillId
		{
			get
			{
				bool flag = !this.mIsInit;
				if (flag)
				{
					this.Init();
				}
				return this.m_PassiveSkillId;
			}
			set
			{
				this.m_PassiveSkillId = value;
			}
		}

		/// <summary>
		/// Columns are read by position, from index 0 (Id) to index 10 (PassiveSkillId). A row with
		/// fewer than eleven columns throws IndexOutOfRangeException, and extra columns are
		/// ignored.
		/// </summary>
		public void Load(string dataRow)
		{
			bool isDelayLoad = DataProvider.IsDelayLoad;
			if (isDelayLoad)
			{
				this.dataRow = dataRow;
				// Takes the text before the first tab, so a row starting "105\t" gives Id 105. A
				// row with no tab makes IndexOf return -1, and Substring then throws.
				this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]
				{
					'\t'
				});
				this.m_Id = int.Parse(array[0]);
				this.m_ItemId = int.Parse(array[1]);
				this.m_ItemCount = int.Parse(array[2]);
				this.m_AttrId = int.Parse(array[3]);
				this.m_AttrValue = int.Parse(array[4]);
				this.m_LevelUpRate = int.Parse(array[5]);
				this.m_ClientLevelUpRate = int.Parse(array[6]);
				this.m_FailLevel = int.Parse(array[7]);
				this.m_MoneyType = int.Parse(array[8]);
				this.m_MoneyCost = int.Parse(array[9]);
				this.m_PassiveSkillId = int.Parse(array[10]);
				this.mIsInit = true;
			}
		}

		public int GetId()
		{
			return this.Id;
		}

		/// <summary>
		/// Skips column 0 because Load already set the Id. If Load never ran in delay mode, dataRow
		/// is empty, Split returns one element and array[1] throws.
		/// </summary>
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]
			{
				'\t'
			});
			this.m_ItemId = int.Parse(array[1]);
			this.m_ItemCount = int.Parse(array[2]);
			this.m_AttrId = int.Parse(array[3]);
			this.m_AttrValue = int.Parse(array[4]);
			this.m_LevelUpRate = int.Parse(array[5]);
			this.m_ClientLevelUpRate = int.Parse(array[6]);
			this.m_FailLevel = int.Parse(array[7]);
			this.m_MoneyType = int.Parse(array[8]);
			this.m_MoneyCost = int.Parse(array[9]);
			this.m_PassiveSkillId = int.Parse(array[10]);
			this.mIsInit = true;
			// mIsInit is already true, so the getters never call Init again on the cleared text.
			this.dataRow = string.Empty;
		}

		private string dataRow = string.Empty;

		private bool mIsInit = false;
	}
}
