/*
 * Stack-based pool of reusable objects. GetObject pops a stored instance or builds a new one when
 * the pool is empty, and Store pushes one back; both lock on the pool object.
 */
using System.Collections.Generic;

public class ObjectPool<T> where T : class, new() {

	Stack<T> _objStack;

	public ObjectPool() { }

	public ObjectPool(int poolSize) {
		Init (poolSize);
	}

	public T GetObject() {
		lock (this) {
			if (null != _objStack && _objStack.Count > 0) {
				return _objStack.Pop ();
			}
		}
		return new T ();
	}

	/// <summary>
	/// Replaces any existing stack, so previously stored objects are dropped, and prefills it with
	/// poolSize new instances.
	/// </summary>
	public void Init(int poolSize) {
		_objStack = new Stack<T>(poolSize);
		for (int i = 0; i < poolSize; i++) {
			_objStack.Push (new T ());
		}
	}

	public void Store(T obj) {
		if(null == obj)return;
		lock (this) {
			if (null == _objStack) _objStack = new Stack<T>();
			_objStack.Push (obj);
		}
	}

	public void Clear() {
		if(null != _objStack)_objStack.Clear ();
	}

	public int Count {
		get {
			if(null == _objStack)return 0;
			return _objStack.Count;
		}
	}

	public Stack<T>.Enumerator GetIter() {
		if (null == _objStack)
			return new Stack<T>.Enumerator();
		return _objStack.GetEnumerator ();
	}
}
