/*
 * Each frame, shifts and shrinks this object according to its distance from anaPanel, taken as the
 * absolute sum of both local y positions.
 */
using UnityEngine;

[System.Serializable]
public class ZyaziHiza : MonoBehaviour{

	public GameObject anaPanel;

	public void Update () {
		float uzakX = (Mathf.Abs(anaPanel.transform.localPosition.y+transform.localPosition.y));
		if(uzakX>=500){
			Vector3 karePV = transform.localPosition;
			karePV.x = -312.5f;
			transform.localPosition = karePV;
		}else{
			// A distance of 200 gives x = -50, and at 500 the curve reaches -312.5, the fixed
			// value used beyond it.
			float zyazi = -(Mathf.Pow(uzakX,2)/800);
			Vector3 karePV = transform.localPosition;
			karePV.x = zyazi;
			transform.localPosition = karePV;
		} 
		if(uzakX>=100){
			Vector3 pScl = transform.localScale;
			pScl.x = 0.365f;pScl.y = 0.365f;
			transform.localScale = pScl;
		}else{
			// At a distance of 100 this is about 0.368, close to the fixed 0.365 used from there
			// on.
			float defsey = Mathf.Exp(-uzakX/100);
			Vector3 karePV = transform.localScale;
			karePV.x = defsey;
			transform.localScale = karePV;
			float defsey2 = Mathf.Exp(-uzakX/100);
			Vector3 karePV2 = transform.localScale;
			karePV2.y = defsey2;
			transform.localScale = karePV2;
		}
	}
	
}
