// Stand-in for the NGUI user-interface package: widgets hold their sizes, colours and texts, and nothing is drawn.
// NGUITools.PlaySound prints the clip's name, as there is no audio device.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
	public int width = 100;
	public int height = 100;
	public Pivot pivot = Pivot.Center;
	public Color color = Color.white;
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	public string text = string.Empty;
	public int fontSize = 16;
	public Font trueTypeFont;
	public int spacingX;
	public Color effectColor = Color.black;
	public Effect effectStyle;
	public Vector2 effectDistance = new Vector2(1, 1);
}

public class UITexture : UIWidget
{
	public Texture2D mainTexture;
}

public class UIPanel : MonoBehaviour
{
	public int depth;
}

public class UIDragScrollView : MonoBehaviour
{
	public int ID;
}

// A tap on a list item centres the "Scroll View" on it: the Scroll View's y is minus the item's y.
public class UICenterOnClick : MonoBehaviour
{
	public void OnClick() { clicklendi(); }

	public void clicklendi()
	{
		Transform kaydirma = GameObject.Find("Scroll View").transform;
		Vector3 p = kaydirma.localPosition;
		p.y = -transform.localPosition.y;
		kaydirma.localPosition = p;
	}
}

public static class NGUITools
{
	public static void PlaySound(AudioClip clip, float volume, float pitch)
	{
		Console.WriteLine("Ses: " + clip.name + " (" + volume + ")");
	}
}
