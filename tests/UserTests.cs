/*
 * Checks that a User records each assigned column once, under its bracketed name and with its
 * latest value, describes its table and key, and that UserTable's fields match those columns.
 */
namespace MoonDB.Tests
{
	using System;
	using System.Linq;
	using Moon.Orm;
	using Xunit;

	public class UserTests
	{
		[Fact]
		public void RecordsOnlyAssignedColumnsWithLatestValue()
		{
			User user = new User();
			user.UserName = "ann";
			user.Age = 30;
			user.Age = 31;

			Assert.Equal(2, user.FieldsChangedDictionary.Count);
			Assert.Equal("ann", user.FieldsChangedDictionary["[UserName]"]);
			Assert.Equal(31, user.FieldsChangedDictionary["[Age]"]);
		}

		[Fact]
		public void DescribesUserTable()
		{
			User user = new User();

			Assert.Equal("[User]", user.EntityName);
			Assert.Same(UserTable.ID, user.PrimaryField);
			Assert.True(user.IsSystemSetPrimaryKey);
		}

		[Fact]
		public void TableFieldsMatchRecordedColumns()
		{
			User user = new User { UserName = "ann", ID = 1, Age = 30, Sex = 1, BirthDay = new DateTime(1990, 1, 2), Address = "here", Tel = "555" };
			// Reflection collects UserTable's public fields, GetValue(null) reads them as statics,
			// and each one is cast to Field.
			Field[] fields = typeof(UserTable).GetFields().Select(f => (Field)f.GetValue(null)).ToArray();

			// Both name lists are sorted, so the order in which the fields are declared doesn't
			// matter.
			Assert.Equal(fields.Select(f => f.Name).OrderBy(n => n), user.FieldsChangedDictionary.Keys.OrderBy(n => n));
			Assert.Equal(user.FieldsCount, fields.Length);
			Assert.All(fields, f => Assert.Equal(user.EntityName, f.TableName));
			Assert.Equal(new[] { UserTable.ID }, fields.Where(f => f.IsPrimaryKey));
		}
	}
}
