// Stand-in for the Soomla store plug-in (billing is not rebuilt). Nothing is ever paid here: BuyItem and
// RestoreTransactions print that nothing was bought. Only a test's own call, adding an item's id to
// SoomlaStore.testteOdenenler, marks it as paid; then they report the purchase through StoreEvents.OnMarketPurchase.
using System;
using System.Collections.Generic;

namespace Soomla.Store
{
	public class VirtualItem
	{
		public readonly string Name;
		public readonly string Description;
		public readonly string ItemId;
		public readonly double Price;

		public VirtualItem(string name, string description, string itemId, double price)
		{
			Name = name;
			Description = description;
			ItemId = itemId;
			Price = price;
		}
	}

	public static class StoreEvents
	{
		public static event Action<string> OnMarketPurchase;

		internal static void satinAlindi(string itemId)
		{
			Console.WriteLine("Mağaza: " + itemId + " alındı");
			if (OnMarketPurchase != null) OnMarketPurchase(itemId);
		}
	}

	public static class StoreInventory
	{
		public static void BuyItem(string itemId)
		{
			if (SoomlaStore.testteOdenenler.Contains(itemId)) StoreEvents.satinAlindi(itemId);
			else Console.WriteLine("Mağaza: " + itemId + " alınmadı (ödeme yok)");
		}
	}

	public static class SoomlaStore
	{
		public static readonly HashSet<string> testteOdenenler = new HashSet<string>();

		public static void RestoreTransactions()
		{
			if (testteOdenenler.Count == 0) Console.WriteLine("Mağaza: geri yüklenecek alım yok");
			foreach (string itemId in new List<string>(testteOdenenler)) StoreEvents.satinAlindi(itemId);
		}
	}
}
