/*
 * Static state; ButtonClick writes gorNoA and ButtonPress writes gecNNo.
 */
using UnityEngine;

[System.Serializable]
public class stt : MonoBehaviour
{
	public static bool reklamAcik;
    public static int gorNoA;
    public static int gecNNo;
    public static bool bSes;
    
	public virtual void Main()
	{
	}
}
