/*
 * On click, copies this button's grvNo into the static stt.gorNoA.
 */
using UnityEngine;

[System.Serializable]
public class ButtonClick : MonoBehaviour
{
	public int grvNo;
	
	public virtual void OnClick()
	{
		stt.gorNoA = grvNo;
	}
	
	public virtual void Main()
	{
	}
}
