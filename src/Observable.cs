/*
 * Holds a value and notifies listeners only when an assignment changes it by object.Equals; a
 * typed valueChanged2 subscriber takes precedence, so valueChanged fires only when none is
 * subscribed.
 */
using System;

public class Observable<T>
{
  private T _value;

  public Observable(T initValue)
  {
    this._value = initValue;
  }

  public T value {
    get { return _value; }
    set {
      if (!object.Equals(value, _value)) {
        _value = value;
        if (valueChanged2 != null) {
          valueChanged2(_value);
        }
        else if (valueChanged != null) {
          valueChanged();
        }
      }
    }
  }

  public event Action valueChanged;

  public event Action<T> valueChanged2;

  public void Init()
  {
    valueChanged = null;
    valueChanged2 = null;
  }
}
