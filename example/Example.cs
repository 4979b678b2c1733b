/*
 * Sets UserName, then Age twice, and prints the table name, the key column and each recorded
 * column with its value.
 */
#:project ../src/MoonDB.csproj
using System;
using MoonDB;

User user = new User();
user.UserName = "ann";
user.Age = 30;
user.Age = 31;
Console.WriteLine($"table {user.EntityName}, key {user.PrimaryField.Name}");
foreach (var column in user.FieldsChangedDictionary)
{
	Console.WriteLine($"{column.Key} = {column.Value}");
}
