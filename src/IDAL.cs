/*
 * Empty marker interfaces, one for each data class the factory creates.
 */
namespace Photography.IDAL
{
	public interface TOnlineCourseIDAL { }
	public interface TPartIDAL { }
	public interface TUsersInfoIDAL { }
	public interface TMessageIDAL { }
}
