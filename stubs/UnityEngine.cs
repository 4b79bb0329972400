// Stand-in for the Unity engine (UnityEngine), which can't be had here and is not rebuilt: the plain
// objects, components and services that the game's scripts, example/ and the tests call, so that the
// game's code runs in a console. Nothing is drawn, simulated or played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string nome;

		public virtual string name { get { return nome; } set { nome = value; } }

		public static Object Instantiate(Object original)
		{
			return Instantiate<Object>(original);
		}

		// Copies a GameObject with its children and components, as Unity does; references inside the
		// copy that pointed into the original point at their copies. Other objects are copied plainly.
		public static T Instantiate<T>(T original) where T : Object
		{
			if (!(original is GameObject objeto))
			{
				// Any other Object is copied field by field here, so a copied Material shares its
				// texture dictionary with the original and a copied Component keeps the same
				// gameObject; Unity gives a Material its own textures, and for a Component copies
				// its whole GameObject and returns the copy's component.
				return (T)original.MemberwiseClone();
			}
			var copias = new Dictionary<Object, Object>();
			GameObject copia = Copiar(objeto, copias);
			copia.transform.parent = null;
			copia.name = objeto.name + "(Clone)";
			foreach (Object c in copias.Values)
			{
				for (Type tipo = c.GetType(); tipo != typeof(Object); tipo = tipo.BaseType)
				{
					foreach (FieldInfo campo in tipo.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (campo.GetValue(c) is Object valor && copias.TryGetValue(valor, out Object novo))
						{
							campo.SetValue(c, novo);
						}
					}
				}
			}
			return copia as T;
		}

		static GameObject Copiar(GameObject original, Dictionary<Object, Object> copias)
		{
			var copia = (GameObject)original.MemberwiseClone();
			copia.componentes = new List<Component>();
			copias[original] = copia;
			foreach (Component c in original.componentes)
			{
				// MemberwiseClone shares each array and list field between original and copy, and
				// the remapping above changes only fields that hold an Object directly; Unity
				// copies serialized arrays and lists and points their references at the copies
				// too.
				var novo = (Component)c.MemberwiseClone();
				novo.gameObject = copia;
				copia.componentes.Add(novo);
				copias[c] = novo;
			}
			copia.transform.filhos = new List<Transform>();
			foreach (Transform filho in original.transform)
			{
				Transform f = Copiar(filho.gameObject, copias).transform;
				f.pai = copia.transform;
				copia.transform.filhos.Add(f);
			}
			return copia;
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> componentes = new List<Component>();
		bool ativo = true;

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			Anexar(Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform());
			foreach (Type tipo in components)
			{
				if (tipo != typeof(RectTransform))
				{
					Anexar((Component)Activator.CreateInstance(tipo));
				}
			}
		}

		public Transform transform { get { return (Transform)componentes[0]; } }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return ativo; } }

		public void SetActive(bool value)
		{
			ativo = value;
		}

		public T GetComponent<T>() where T : Component
		{
			return GetComponent(typeof(T)) as T;
		}

		public Component GetComponent(Type type)
		{
			return componentes.Find(c => type.IsInstanceOfType(c));
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Anexar(new T());
		}

		Component Anexar(Component c)
		{
			c.gameObject = this;
			componentes.Add(c);
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform pai;
		internal List<Transform> filhos = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Quaternion localRotation;

		public Transform parent { get { return pai; } set { SetParent(value); } }

		// Positions only: the parents' rotation and scale are not applied.
		public Vector3 position
		{
			get { return pai == null ? localPosition : pai.position + localPosition; }
			set { localPosition = pai == null ? value : value - pai.position; }
		}

		// Keeps the world position, as Unity's SetParent does by default.
		public void SetParent(Transform parent)
		{
			Vector3 mundo = position;
			pai?.filhos.Remove(this);
			pai = parent;
			pai?.filhos.Add(this);
			position = mundo;
		}

		public Transform FindChild(string name)
		{
			// Only a direct child with exactly this name is found, so a name with '/' finds
			// nothing, unlike Unity, which reads it as a path through the children.
			return filhos.Find(f => f.name == name);
		}

		public IEnumerator GetEnumerator()
		{
			return filhos.GetEnumerator();
		}
	}

	public class RectTransform : Transform
	{
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class LineRenderer : Renderer
	{
		readonly Vector3[] pontos = new Vector3[2];
		public Color startColor;
		public Color endColor;

		public void SetPosition(int index, Vector3 position)
		{
			pontos[index] = position;
		}

		public Vector3 GetPosition(int index)
		{
			return pontos[index];
		}

		public void SetColors(Color start, Color end)
		{
			startColor = start;
			endColor = end;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Texture> texturas = new Dictionary<string, Texture>();
		public Color color = new Color(1f, 1f, 1f);

		public void SetTexture(string name, Texture value)
		{
			texturas[name] = value;
		}

		public Texture GetTexture(string name)
		{
			texturas.TryGetValue(name, out Texture textura);
			return textura;
		}
	}

	public class Texture : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		// Nothing is played here.
		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
	}

	public class Rigidbody : Component
	{
	}

	public class HingeJoint : Component
	{
		public Rigidbody connectedBody;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1})");
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})");
		}
	}

	// Held in memory for the process; a missing key reads 0 or "".
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return valores.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static void SetInt(string key, int value)
		{
			valores[key] = value;
		}

		public static string GetString(string key)
		{
			return valores.TryGetValue(key, out object v) && v is string s ? s : "";
		}

		public static void SetString(string key, string value)
		{
			valores[key] = value;
		}

		public static void DeleteAll()
		{
			valores.Clear();
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		// Set by whoever loads a scene.
		public static string loadedLevelName = "";

		// The device's network, set by the host.
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		// Writes the address where a browser would open it.
		public static void OpenURL(string url)
		{
			Console.WriteLine("[browser] opens " + url);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("[error] " + message);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}

	/// <summary>
	/// This stub's Random has no members, while Unity's has Range and value.
	/// </summary>
	public static class Random
	{
	}

	// The Play Games sign-in and achievements, through Unity's social API.
	public static class Social
	{
		public static readonly LocalUser localUser = new LocalUser();

		// What was reported for the signed-in player: achievement id and progress.
		public static readonly Dictionary<string, double> reported = new Dictionary<string, double>();

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (localUser.authenticated)
			{
				reported[achievementID] = progress;
				Console.WriteLine("[Play Games] achievement " + achievementID + ": " + progress + "%");
			}
			callback(localUser.authenticated);
		}
	}

	public class LocalUser
	{
		// False until the host signs the player in.
		public bool authenticated;
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> ouvintes = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			ouvintes.Add(call);
		}

		public void Invoke()
		{
			foreach (UnityAction ouvinte in ouvintes)
			{
				ouvinte();
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
		public Color color = new Color(1f, 1f, 1f);
	}

	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Button : MonoBehaviour
	{
		public class ButtonClickedEvent : Events.UnityEvent
		{
		}

		public bool interactable = true;
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}
}

// Namespaces that the game's files name in their usings, with nothing in them called.
namespace UnityEngine.EventSystems
{
	class Nada
	{
	}
}

namespace UnityEngine.SceneManagement
{
	class Nada
	{
	}
}
