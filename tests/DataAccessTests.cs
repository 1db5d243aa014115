/*
 * Tests the data access factory by setting the inherited static path and checking what the Create
 * methods and dalType return. xUnit builds a new instance for each test, so saved copies path
 * before the test runs and Dispose writes it back, which keeps one test's change from reaching the
 * next.
 */
using System;
using Photography.DALFactory;
using Xunit;

public class DataAccessTests : DataAccess, IDisposable
{
	readonly string saved = path;

	public void Dispose() { path = saved; }

	[Fact]
	public void CreatesTheConfiguredClasses()
	{
		Assert.IsType<Example.TOnlineCourseDAL>(CreateTOnlineCourse());
		Assert.IsType<Example.TPartDAL>(CreateTPart());
		Assert.IsType<Example.TUsersInfoDAL>(CreateTUsersInfo());
		Assert.IsType<Example.TMessageDAL>(CreateTMessage());
	}

	/// <summary>
	/// The last two cases expect "DAL" for a value that has no dot.
	/// </summary>
	[Theory]
	[InlineData("Photography.AccessDAL", "AccessDAL")]
	[InlineData("Photography.SqlServerDAL", "SqlServerDAL")]
	[InlineData("Photography.MySQLDAL", "MySQLDAL")]
	[InlineData("Photography.OracleDAL", "OracleDAL")]
	[InlineData("Photography.SqlServerDAL.AccessDAL", "AccessDAL")]
	[InlineData("AccessDAL", "DAL")]
	[InlineData("Example", "DAL")]
	public void PicksTheSuffix(string webDal, string suffix)
	{
		path = webDal;
		Assert.Equal(suffix, dalType);
	}

	[Fact]
	public void GivesNullWhenTheAssemblyLacksTheClass()
	{
		path = "Photography.DALFactory";
		Assert.Null(CreateTPart());
	}

	[Fact]
	public void ThrowsWithoutWebDAL()
	{
		path = null;
		Assert.Throws<NullReferenceException>(() => CreateTMessage());
	}
}
