/*
 * Declares one shared column descriptor for each User property, named with the bracketed key the
 * User setters record. The static constructor stamps every descriptor with the [User] table name.
 */
namespace MoonDB
{

	public class UserTable
	{
			public static readonly Moon.Orm.Field UserName = new Moon.Orm.Field("[UserName]",false);

			/// <summary>
			/// ID is the only field constructed with true as the second argument.
			/// </summary>
			public static readonly Moon.Orm.Field ID = new Moon.Orm.Field("[ID]",true);

			public static readonly Moon.Orm.Field Age = new Moon.Orm.Field("[Age]",false);

			public static readonly Moon.Orm.Field Sex = new Moon.Orm.Field("[Sex]",false);

			public static readonly Moon.Orm.Field BirthDay = new Moon.Orm.Field("[BirthDay]",false);

			public static readonly Moon.Orm.Field Address = new Moon.Orm.Field("[Address]",false);

			public static readonly Moon.Orm.Field Tel = new Moon.Orm.Field("[Tel]",false);

			static UserTable()
			{
				UserName.TableName = "[User]";
				ID.TableName = "[User]";
				Age.TableName = "[User]";
				Sex.TableName = "[User]";
				BirthDay.TableName = "[User]";
				Address.TableName = "[User]";
				Tel.TableName = "[User]";
			}
	}
}
