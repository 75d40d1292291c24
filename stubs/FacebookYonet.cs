// Stand-in for the Facebook script FacebookYonet (sign-in and sharing are not rebuilt): paylasFace prints that no
// share was made and opens nothing. Only a test's own call to paylasimaIzinVer lets the next share succeed; then it
// tells Saz through facedePaylasti.
using System;
using UnityEngine;

public class FacebookYonet : MonoBehaviour
{
	bool izin;

	public void paylasimaIzinVer() { izin = true; }

	public void paylasFace()
	{
		if (!izin) { Console.WriteLine("Facebook: paylaşım yapılmadı (giriş yok)"); return; }
		izin = false;
		Console.WriteLine("Facebook: paylaşıldı");
		GetComponent<Saz>().facedePaylasti();
	}
}
