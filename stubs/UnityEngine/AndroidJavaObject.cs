// Stand-in for UnityEngine's AndroidJavaObject. No Java VM runs here: a Java class name maps to the
// stand-in C# type of the same full name in this assembly ('$' for a nested class), and constructors,
// calls and fields resolve by name through reflection. An AndroidJavaObject argument is passed as the
// object it wraps, a Java null comes back as a C# null, and an unknown class or member throws.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		internal Type type;
		internal object instance;

		internal AndroidJavaObject ()
		{
		}

		public AndroidJavaObject (string className, params object[] args)
		{
			type = FindClass (className);
			ConstructorInfo ctor = type.GetConstructors ().FirstOrDefault (c => c.GetParameters ().Length == args.Length);
			if (ctor == null) {
				throw new Exception ("java.lang.NoSuchMethodError: no constructor of " + className + " takes " + args.Length + " arguments");
			}
			instance = Run (() => ctor.Invoke (Unwrap (args)));
		}

		public void Call (string methodName, params object[] args)
		{
			Invoke (instance, methodName, args);
		}

		public T Call<T> (string methodName, params object[] args)
		{
			return Return<T> (Invoke (instance, methodName, args));
		}

		public void CallStatic (string methodName, params object[] args)
		{
			Invoke (null, methodName, args);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			return Return<T> (Invoke (null, methodName, args));
		}

		public T Get<T> (string fieldName)
		{
			return Return<T> (Field (instance, fieldName));
		}

		public T GetStatic<T> (string fieldName)
		{
			return Return<T> (Field (null, fieldName));
		}

		internal static Type FindClass (string className)
		{
			Type found = typeof (AndroidJavaObject).Assembly.GetType (className.Replace ('$', '+'));
			if (found == null) {
				throw new Exception ("java.lang.ClassNotFoundException: " + className);
			}
			return found;
		}

		private object Invoke (object target, string methodName, object[] args)
		{
			MethodInfo method = type.GetMethods ().FirstOrDefault (m => m.Name == methodName && m.GetParameters ().Length == args.Length);
			if (method == null) {
				throw new Exception ("java.lang.NoSuchMethodError: " + type.FullName + "." + methodName);
			}
			return Run (() => method.Invoke (target, Unwrap (args)));
		}

		private object Field (object target, string fieldName)
		{
			PropertyInfo property = type.GetProperty (fieldName);
			if (property != null) {
				return Run (() => property.GetValue (target));
			}
			FieldInfo field = type.GetField (fieldName);
			if (field == null) {
				throw new Exception ("java.lang.NoSuchFieldError: " + type.FullName + "." + fieldName);
			}
			return field.GetValue (target);
		}

		private static object[] Unwrap (object[] args)
		{
			return args.Select (a => a is AndroidJavaObject wrapped ? wrapped.instance : a).ToArray ();
		}

		/// <summary>
		/// Throws what the stand-in threw, as the Java side would, not reflection's wrapper.
		/// </summary>
		private static object Run (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		private static T Return<T> (object value)
		{
			if (typeof (T) == typeof (AndroidJavaObject)) {
				return (T)(object)(value == null ? null : new AndroidJavaObject { type = value.GetType (), instance = value });
			}
			return (T)value;
		}
	}
}
