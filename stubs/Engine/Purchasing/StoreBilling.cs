// Stands in for the app-store billing service (Unity IAP over Google Play / the App Store): it never charges anyone and answers every purchase as not paid, unless a test's own call sets TestOnly_AnswerPaid.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public class PurchaseResult
    {
        public string ProductId;
        public bool Paid;
        public string Receipt;
        public string TransactionId;
        public string Error;
    }

    public static class StoreBilling
    {
        /// <summary>
        /// Only a test's own call may set this; while it is false no purchase is ever paid.
        /// </summary>
        public static bool TestOnly_AnswerPaid;

        static readonly HashSet<string> sProducts = new HashSet<string>();

        public static void Initialize(IEnumerable<string> productIds, Action<bool> onInitialized)
        {
            sProducts.Clear();
            if (productIds != null) sProducts.UnionWith(productIds);
            onInitialized?.Invoke(true);
        }

        /// <summary>
        /// No store answers here, so there is no localized price.
        /// </summary>
        public static string GetLocalizedPrice(string productId)
        {
            return null;
        }

        public static void Purchase(string productId, Action<PurchaseResult> onDone)
        {
            var r = new PurchaseResult { ProductId = productId };
            if (!sProducts.Contains(productId))
            {
                r.Error = "unknown product";
            }
            else if (TestOnly_AnswerPaid)
            {
                r.Paid = true;
                r.TransactionId = "test-" + Guid.NewGuid().ToString("N");
                r.Receipt = "test-receipt:" + productId + ":" + r.TransactionId;
            }
            else
            {
                r.Error = "payment declined: billing is not available";
            }
            onDone?.Invoke(r);
        }
    }
}
