/*
 * Moves the object's UITexture upward and fades it out. Start sets half scale, a random z tilt and
 * a random colour. Each Update adds 6 to local y, sets alpha to (500 - y) / 500, turns the object
 * by donYon on z and by 0.4 × donYon on y, and destroys it once y has passed 500.
 */
using UnityEngine;

[System.Serializable]
public class Balon : MonoBehaviour
{
	float donYon;

	public virtual void Start()
	{
		{
			transform.localScale = Vector3.one * 0.5f;
		}
		donYon = Random.Range(-5f, 5f);
		transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y, donYon*12);

		float renkR = Random.Range((float)0, 1), renkG = Random.Range((float)0, 1), renkB = Random.Range((float)0, 1);
		// Dark colours are brightened. For example, 0.1, 0.2, 0.2 sums to 0.5, so it doubles to
		// 0.2, 0.4, 0.4.
		if (!(renkR+renkG+renkB >= 0.6f)) { renkR *= 2; renkG *= 2; renkB *= 2;}

		((UITexture) transform.GetComponent(typeof(UITexture))).color = new Color(renkR, renkG, renkB, 1);
	}
	
	public virtual void Update()
	{
		float per = transform.localPosition.y;
		transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y + 6, transform.localPosition.z);
		if (per > 500)
			Destroy(transform.gameObject);

		per = (500 - per) / 500;
		Color renk;
		renk = ((UITexture) transform.GetComponent(typeof(UITexture))).color;
			renk.a = per;
			((UITexture) transform.GetComponent(typeof(UITexture))).color = renk;
		{
			transform.eulerAngles = new Vector3 (transform.eulerAngles.x,	transform.eulerAngles.y, ((transform.eulerAngles.z + donYon)));
		}
		{
			transform.eulerAngles = new Vector3 (transform.eulerAngles.x,	((transform.eulerAngles.y + donYon * 0.4f)), transform.eulerAngles.z);
		}
	}
	
	public virtual void Main()
	{
	}
}
