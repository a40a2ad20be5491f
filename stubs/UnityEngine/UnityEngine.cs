// Stand-in for the Unity engine, the host: only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private static readonly List<Object> LiveObjects = new List<Object>();

		public Object()
		{
			LiveObjects.Add(this);
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)LiveObjects.Find(liveObject => liveObject is T);
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class ScriptableObject : Object
	{
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			// This stub calls Awake by reflection and throws if the type defines none, unlike
			// Unity, which simply skips a missing Awake.
			T component = new T();
			((Action)Delegate.CreateDelegate(typeof(Action), component, "Awake"))();
			return component;
		}
	}

	public static class Resources
	{
		public static T Load<T>(string path) where T : Object, new()
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".asset");
			if (!File.Exists(file))
			{
				return null;
			}
			T asset = new T();
			foreach (string line in File.ReadAllLines(file))
			{
				string[] nameAndValue = line.Split(':');
				FieldInfo field = typeof(T).GetField(nameAndValue[0].Trim());
				if (field != null)
				{
					field.SetValue(asset, Convert.ChangeType(nameAndValue[1].Trim(), field.FieldType));
				}
			}
			return asset;
		}
	}

	public class CreateAssetMenuAttribute : Attribute
	{
		public string fileName;

		public string menuName;

		public int order;
	}
}
