// Small in-memory replacement for Simple IAP System's DBManager: purchases, funds and selected items.
using System.Collections.Generic;
namespace SIS
{
	public static class DBManager
	{
		static HashSet<string> purchased = new HashSet<string> (), selected = new HashSet<string> ();
		static Dictionary<string, int> funds = new Dictionary<string, int> ();
		public static bool isPurchased (string id) => purchased.Contains (id);
		public static void SetPurchased (string id) => purchased.Add (id);
		public static int GetFunds (string currency) => funds.GetValueOrDefault (currency);
		public static void SetFunds (string currency, int value) => funds[currency] = value;
		public static bool GetSelected (string id) => selected.Contains (id);
		public static void SetSelected (string id) => selected.Add (id);
	}
}
