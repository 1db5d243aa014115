using System;
using System.Reflection;
using System.Configuration;

namespace Photography.DALFactory
{
	/// <summary>
	/// 需要构造的数据层实例对象。
	/// </summary>
	public class DataAccess
	{
		public DataAccess()
		{
		}

		/// <summary>
		/// Read once when the type is first used, so configuration changes need a restart; a
		/// missing "WebDAL" key leaves this null and every Create call then throws.
		/// </summary>
		protected static string path=ConfigurationManager.AppSettings["WebDAL"];

		/// <summary>
		/// 获取数据层路径字段的值
		/// </summary>
		protected static string dalType
		{
			get
			{	
				// Only a match after the first character counts, and the earlier checks win when
				// several backend names appear; with no match the suffix is "DAL".
				if (path.IndexOf("AccessDAL")>0)
					return "AccessDAL";
                else if (path.IndexOf("SqlServerDAL") > 0)
                    return "SqlServerDAL";
                  else if (path.IndexOf("MySQLDAL") > 0)
                    return "MySQLDAL";
                  else if (path.IndexOf("OracleDAL") > 0)
                    return "OracleDAL";
				  return "DAL";
			 }
		}

		/// <summary>
		/// Create A Instance
		/// CreateTOnlineCourse is static function,so this function can only access the Static items.
		/// </summary>
		/// <returns></returns>
        public static Photography.IDAL.TOnlineCourseIDAL CreateTOnlineCourse()
		{	
			// can't not find method of the instance,I use reflection to solve the problem.
            string ClassNamepath = DataAccess.path + ".TOnlineCourse" + DataAccess.dalType;
            // The configured value must be both the assembly name and its namespace prefix.
            Assembly assembly = Assembly.Load(DataAccess.path);
            // CreateInstance returns null when no such type exists, so callers can get null back.
            // For example, "Photography.SqlServerDAL" gives
            // "Photography.SqlServerDAL.TOnlineCourseSqlServerDAL".
            return (Photography.IDAL.TOnlineCourseIDAL)assembly.CreateInstance(ClassNamepath);
		}

        public static Photography.IDAL.TPartIDAL CreateTPart()
        {
            // can't not find method of the instance,I use reflection to solve the problem.
            string ClassNamepath = DataAccess.path + ".TPart" + DataAccess.dalType;
            Assembly assembly = Assembly.Load(DataAccess.path);
            return (Photography.IDAL.TPartIDAL)assembly.CreateInstance(ClassNamepath);
        }        
		
		public static Photography.IDAL.TUsersInfoIDAL CreateTUsersInfo()
		{	
            // can't not find method of the instance,I use reflection to solve the problem.
			string ClassNamepath = DataAccess.path + ".TUsersInfo" + DataAccess.dalType;
			Assembly assembly = Assembly.Load(DataAccess.path);
			return (Photography.IDAL.TUsersInfoIDAL)assembly.CreateInstance(ClassNamepath);
		}
        
        public static Photography.IDAL.TMessageIDAL CreateTMessage()
        {
            // can't not find method of the instance,I use reflection to solve the problem.
            string ClassNamepath = DataAccess.path + ".TMessage" + DataAccess.dalType;
            Assembly assembly = Assembly.Load(DataAccess.path);
            return (Photography.IDAL.TMessageIDAL)assembly.CreateInstance(ClassNamepath);
        }
        

	}
}
