/*
 * Holds one row of the [User] table as an entity. The constructor registers the table name, the
 * field count and the primary key with the base class. Each property setter stores its value and
 * records it in the inherited FieldsChangedDictionary under the same bracketed column name that
 * UserTable uses.
 */
namespace MoonDB
{
	using System;
	using Moon.Orm;
	public class User : EntityBase
	{
		private string _UserName;
		private long _ID;
		private int _Age;
		private int _Sex;
		private DateTime _BirthDay;
		private string _Address;
		private string _Tel;

		public User()
		{
			SetEntityName("[User]");
			// Seven matches the seven mapped properties below; keep the two in step when a column
			// is added or removed.
			SetFieldsCount(7);
			// Reading UserTable.ID first runs the UserTable static constructor, so this field
			// already has its TableName set.
			SetPrimaryField(UserTable.ID);
			SetIsSystemSetPrimaryKey(true);
		}

		public string UserName
		{
			get
			{
				return _UserName;
			}
			set
			{
				_UserName = value;
				// A repeated assignment overwrites the existing entry, so the map keeps only the
				// latest value for each column.
				if(!FieldsChangedDictionary.ContainsKey("[UserName]"))
				{ 
					FieldsChangedDictionary.Add("[UserName]",value); 
				}
				else
				{
					FieldsChangedDictionary["[UserName]"]=value;
				}
			}
		}

		public long ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
				if(!FieldsChangedDictionary.ContainsKey("[ID]"))
				{ 
					FieldsChangedDictionary.Add("[ID]",value); 
				}
				else
				{
					FieldsChangedDictionary["[ID]"]=value;
				}
			}
		}

		public int Age
		{
			get
			{
				return _Age;
			}
			set
			{
				_Age = value;
				// For example, setting Age to 30 and then to 31 leaves a single "[Age]" entry
				// holding 31.
				if(!FieldsChangedDictionary.ContainsKey("[Age]"))
				{ 
					FieldsChangedDictionary.Add("[Age]",value); 
				}
				else
				{
					FieldsChangedDictionary["[Age]"]=value;
				}
			}
		}

		public int Sex
		{
			get
			{
				return _Sex;
			}
			set
			{
				_Sex = value;
				if(!FieldsChangedDictionary.ContainsKey("[Sex]"))
				{ 
					FieldsChangedDictionary.Add("[Sex]",value); 
				}
				else
				{
					FieldsChangedDictionary["[Sex]"]=value;
				}
			}
		}

		public DateTime BirthDay
		{
			get
			{
				return _BirthDay;
			}
			set
			{
				_BirthDay = value;
				// The setter does not compare the old and new values, so assigning an unchanged
				// value is still recorded.
				if(!FieldsChangedDictionary.ContainsKey("[BirthDay]"))
				{ 
					FieldsChangedDictionary.Add("[BirthDay]",value); 
				}
				else
				{
					FieldsChangedDictionary["[BirthDay]"]=value;
				}
			}
		}

		public string Address
		{
			get
			{
				return _Address;
			}
			set
			{
				_Address = value;
				if(!FieldsChangedDictionary.ContainsKey("[Address]"))
				{ 
					FieldsChangedDictionary.Add("[Address]",value); 
				}
				else
				{
					FieldsChangedDictionary["[Address]"]=value;
				}
			}
		}

		public string Tel
		{
			get
			{
				return _Tel;
			}
			set
			{
				_Tel = value;
				if(!FieldsChangedDictionary.ContainsKey("[Tel]"))
				{ 
					FieldsChangedDictionary.Add("[Tel]",value); 
				}
				else
				{
					FieldsChangedDictionary["[Tel]"]=value;
				}
			}
		}

	}
}
