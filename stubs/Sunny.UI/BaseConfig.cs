// Stand-in for Sunny.UI's BaseConfig<T>: Current is the one instance of T.
namespace Sunny.UI;

public class BaseConfig<T> where T : new()
{
	public static T Current { get; } = new T();
}
