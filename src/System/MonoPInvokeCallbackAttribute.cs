/*
 * Declares an attribute whose constructor accepts a type and stores nothing.
 */
namespace System
{
	public sealed class MonoPInvokeCallbackAttribute : System.Attribute
	{
		public MonoPInvokeCallbackAttribute (System.Type type)
		{
		}
	}
}
