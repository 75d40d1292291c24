/*
 * A component with only an empty Main and no state.
 */
using UnityEngine;

[System.Serializable]
public class Prosedurler : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
