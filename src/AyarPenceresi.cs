using UnityEngine;

namespace Soomla.Store.Example
{
	/// <summary>
	/// The store settings: the two items that Saz sells, and the component on Saz's object that hands the store's
	/// purchase event to Saz.
	/// </summary>
	[System.Serializable]
	public class AyarPenceresi : MonoBehaviour
	{
		// Reklamları kaldırır: textler(1).
		public static VirtualItem PAKET = new VirtualItem("Reklamları Kaldır", "Reklamları tümüyle kaldırır", "reklam_kaldir", 1.99);
		// Tüm türkülerin kilidini açar: textler(2).
		public static VirtualItem TURKU = new VirtualItem("Tüm Türküler", "Tüm türkülerin kilidini açar", "tum_turkuler", 0.99);

		public void Start()
		{
			StoreEvents.OnMarketPurchase += alimYapildi;
		}

		public void OnDestroy()
		{
			StoreEvents.OnMarketPurchase -= alimYapildi;
		}

		public void alimYapildi(string itemId)
		{
			Saz saz = (Saz)GetComponent(typeof(Saz));
			if (itemId == PAKET.ItemId) { saz.kaydet(21, 21); saz.proAlindi(); }
			else if (itemId == TURKU.ItemId) { saz.kaydet(26, 26); saz.tumTurkulerAlindi(); }
		}
	}
}
