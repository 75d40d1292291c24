// Stand-in for the Unity engine's scene objects (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform), holding only what the game's scripts call. No engine runs here: the scene is a list of
// root objects, and PlayerLoop.kareCalistir calls the scripts as Unity's player loop would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string ad;
		internal bool yokEdildi;

		public virtual string name { get { return ad; } set { ad = value; } }

		static bool yok(Object o) { return ReferenceEquals(o, null) || o.yokEdildi; }
		public static implicit operator bool(Object o) { return !yok(o); }
		public static bool operator ==(Object a, Object b) { return yok(a) ? yok(b) : !yok(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object b && this == b; }
		public override int GetHashCode() { return base.GetHashCode(); }

		// Copies the whole object that original belongs to, children and components included; the copy is named "X(Clone)".
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject kaynak = original is Component c ? c.gameObject : (GameObject)(Object)original;
			GameObject kopya = kaynak.kopyala(null);
			kopya.name = kaynak.name + "(Clone)";
			kopya.transform.localPosition = position;
			kopya.transform.rotation = rotation;
			if (original is Component) return (T)(Object)kopya.GetComponent(original.GetType());
			return (T)(Object)kopya;
		}

		// Takes a component, or a whole object with its children, out of the scene.
		public static void Destroy(Object o)
		{
			// Destruction is immediate here; Unity's Destroy only finishes the object after the
			// current frame's updates.
			if (!o) return;
			if (o is GameObject g) g.yokEt();
			else if (o is Component c)
			{
				c.gameObject.bilesenler.Remove(c);
				c.yokEdilirken();
			}
			else o.yokEdildi = true;
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> kokler = new List<GameObject>();
		internal readonly List<Component> bilesenler = new List<Component>();
		bool aktif = true;

		public GameObject(string name)
		{
			this.name = name;
			bilesenEkle(new Transform());
			kokler.Add(this);
		}

		public Transform transform { get { return (Transform)bilesenler[0]; } }
		public bool activeSelf { get { return aktif; } }
		public bool activeInHierarchy { get { return aktif && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>
		/// Only the flag changes; Unity also calls OnEnable or OnDisable on the object's scripts.
		/// </summary>
		public void SetActive(bool value) { aktif = value; }

		// Only an object that is active, with all its parents, is found.
		public static GameObject Find(string name)
		{
			// Only the exact name is matched, unlike Unity, where a name with "/" is followed as a
			// path down the hierarchy.
			foreach (GameObject k in kokler.ToArray())
			{
				GameObject g = k.bul(name);
				if (g != null) return g;
			}
			return null;
		}

		GameObject bul(string ad)
		{
			if (!aktif) return null;
			if (name == ad) return this;
			foreach (Transform t in transform)
			{
				GameObject g = t.gameObject.bul(ad);
				if (g != null) return g;
			}
			return null;
		}

		public Component AddComponent(Type type) { return bilesenEkle((Component)Activator.CreateInstance(type)); }
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		internal Component bilesenEkle(Component c)
		{
			c.gameObject = this;
			bilesenler.Add(c);
			return c;
		}

		public Component GetComponent(Type type) { return bilesenler.Find(type.IsInstanceOfType); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component[] GetComponents(Type type) { return bilesenler.FindAll(type.IsInstanceOfType).ToArray(); }

		// Itself first, then its children.
		public Component GetComponentInChildren(Type type)
		{
			Component c = GetComponent(type);
			if (c != null) return c;
			foreach (Transform t in transform)
			{
				c = t.gameObject.GetComponentInChildren(type);
				if (c != null) return c;
			}
			return null;
		}

		// Calls the method of that name on each script of the object, as a tap's OnClick comes.
		public void SendMessage(string methodName)
		{
			foreach (Component c in bilesenler.ToArray())
				if (c is MonoBehaviour m) m.cagir(methodName);
		}

		internal GameObject kopyala(Transform ebeveyn)
		{
			GameObject k = new GameObject(name);
			k.aktif = aktif;
			Transform t = k.transform;
			t.localPosition = transform.localPosition;
			t.localScale = transform.localScale;
			t.eulerAngles = transform.eulerAngles;
			t.rotation = transform.rotation;
			foreach (Component c in bilesenler)
				if (!(c is Transform)) k.bilesenEkle(c.kopya());
			t.parent = ebeveyn;
			foreach (Transform cocuk in transform) cocuk.gameObject.kopyala(t);
			return k;
		}

		internal void yokEt()
		{
			foreach (Transform t in transform) t.gameObject.yokEt();
			foreach (Component c in bilesenler.ToArray()) c.yokEdilirken();
			transform.parent = null;
			kokler.Remove(this);
			yokEdildi = true;
		}

		internal IEnumerable<GameObject> aktifAgac()
		{
			if (!aktif) yield break;
			yield return this;
			foreach (Transform t in transform)
				foreach (GameObject g in t.gameObject.aktifAgac()) yield return g;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponentInChildren(Type type) { return gameObject.GetComponentInChildren(type); }
		public T GetComponentInChildren<T>() where T : Component { return (T)gameObject.GetComponentInChildren(typeof(T)); }

		internal virtual Component kopya() { return (Component)MemberwiseClone(); }
		internal virtual void yokEdilirken() { yokEdildi = true; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	// Start, Update, FixedUpdate, OnDestroy and OnClick are found by name, public or private, as Unity finds them.
	public class MonoBehaviour : Behaviour
	{
		internal bool basladi;

		internal override Component kopya()
		{
			MonoBehaviour m = (MonoBehaviour)base.kopya();
			m.basladi = false;
			return m;
		}

		internal override void yokEdilirken()
		{
			if (!yokEdildi) cagir("OnDestroy");
			base.yokEdilirken();
		}

		internal void cagir(string metot)
		{
			MethodInfo mi = GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (mi == null) return;
			// As in Unity, a script's error is printed and the frame goes on.
			try { mi.Invoke(this, null); }
			catch (TargetInvocationException e) { Console.WriteLine("Hata: " + GetType().Name + "." + metot + ": " + e.InnerException); }
		}
	}

	public class Transform : Component, IEnumerable
	{
		Transform ebeveyn;
		readonly List<Transform> cocuklar = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 eulerAngles;
		public Quaternion rotation = Quaternion.identity;

		// The local values are kept when the parent changes.
		public Transform parent
		{
			get { return ebeveyn; }
			set
			{
				if (ebeveyn != null) ebeveyn.cocuklar.Remove(this);
				else GameObject.kokler.Remove(gameObject);
				// Unity's parent setter instead keeps the world position and changes the local
				// values.
				ebeveyn = value;
				if (value != null) value.cocuklar.Add(this);
				else if (!gameObject.yokEdildi) GameObject.kokler.Add(gameObject);
			}
		}

		public Transform GetChild(int index) { return cocuklar[index]; }
		public IEnumerator GetEnumerator() { return cocuklar.ToArray().GetEnumerator(); }

		// The world position: the parents' positions and scales added up.
		public Vector3 position
		{
			get
			{
				if (ebeveyn == null) return localPosition;
				// Parents' rotations are ignored here, unlike Unity, which also turns the local
				// offset by them.
				Vector3 p = ebeveyn.position, s = ebeveyn.lossyScale;
				return new Vector3(p.x + s.x * localPosition.x, p.y + s.y * localPosition.y, p.z + s.z * localPosition.z);
			}
			set
			{
				if (ebeveyn == null) { localPosition = value; return; }
				Vector3 p = ebeveyn.position, s = ebeveyn.lossyScale;
				localPosition = new Vector3((value.x - p.x) / s.x, (value.y - p.y) / s.y, (value.z - p.z) / s.z);
			}
		}

		public Vector3 lossyScale
		{
			get
			{
				if (ebeveyn == null) return localScale;
				Vector3 s = ebeveyn.lossyScale;
				return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
			}
		}

		internal override Component kopya() { return new Transform(); }
	}
}
