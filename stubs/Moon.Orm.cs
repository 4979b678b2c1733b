// Stand-in for the Moon.Orm types, outside code that no registry serves: Field and EntityBase
// keep what the entity code hands them, with only the members that it calls; no SQL, no database.
namespace Moon.Orm
{
	using System.Collections.Generic;
	/// <summary>
	/// A column: its bracketed name, whether it is the key, and its table.
	/// </summary>
	public class Field
	{
		public Field(string name, bool isPrimaryKey)
		{
			Name = name;
			IsPrimaryKey = isPrimaryKey;
		}

		public string Name { get; private set; }

		public bool IsPrimaryKey { get; private set; }

		public string TableName { get; set; }
	}

	/// <summary>
	/// Base of an entity: what its table is and which columns were assigned.
	/// </summary>
	public abstract class EntityBase
	{
		public readonly Dictionary<string, object> FieldsChangedDictionary = new Dictionary<string, object>();

		public string EntityName { get; private set; }

		public int FieldsCount { get; private set; }

		public Field PrimaryField { get; private set; }

		public bool IsSystemSetPrimaryKey { get; private set; }

		protected void SetEntityName(string entityName)
		{
			EntityName = entityName;
		}

		protected void SetFieldsCount(int fieldsCount)
		{
			FieldsCount = fieldsCount;
		}

		protected void SetPrimaryField(Field primaryField)
		{
			PrimaryField = primaryField;
		}

		protected void SetIsSystemSetPrimaryKey(bool isSystemSetPrimaryKey)
		{
			IsSystemSetPrimaryKey = isSystemSetPrimaryKey;
		}
	}
}
