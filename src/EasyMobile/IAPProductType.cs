/*
 * Kinds of in-app products: consumables, non-consumables and subscriptions.
 */
using UnityEngine;

namespace EasyMobile
{
    public enum IAPProductType
    {
        Consumable,
        NonConsumable,
        Subscription
    }
}
