using System;
using Photography.DALFactory;

Console.WriteLine(DataAccess.CreateTOnlineCourse());
Console.WriteLine(DataAccess.CreateTPart());
Console.WriteLine(DataAccess.CreateTUsersInfo());
Console.WriteLine(DataAccess.CreateTMessage());

// The caller's data layer: the classes the factory builds for WebDAL "Example".
namespace Example
{
	public class TOnlineCourseDAL : Photography.IDAL.TOnlineCourseIDAL { }
	public class TPartDAL : Photography.IDAL.TPartIDAL { }
	public class TUsersInfoDAL : Photography.IDAL.TUsersInfoIDAL { }
	public class TMessageDAL : Photography.IDAL.TMessageIDAL { }
}
