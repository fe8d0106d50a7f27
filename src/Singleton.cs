/*
 * Exposes one eagerly created instance per type argument, built with its parameterless
 * constructor.
 */
namespace SmoothMoves {
	/// <summary>
	/// Arbitrary singleton pattern
	/// </summary>
	public abstract class Singleton<T> where T : class, new()
	{
		protected Singleton() { }
	
		static T _instance = new T();
		public static T Instance {
			get {
				return _instance;
			}
		}
	}
}
