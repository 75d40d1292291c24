/*
 * While held, raises stt.gecNNo to grvNo each frame if larger; a click sets it to 30.
 */
using UnityEngine;

[System.Serializable]
public class ButtonPress : MonoBehaviour
{
	public int grvNo;

	bool basili;
	
	public virtual void OnPress( bool isPressed)
	{
		basili = isPressed;
	}

	public virtual void Update()
	{
		if (basili) {
			if (grvNo > stt.gecNNo) stt.gecNNo = grvNo;
		}
	}

	public virtual void OnClick()
	{
		stt.gecNNo = 30;
	}

	public virtual void Main()
	{
	}
}
