/*
 * Exposes payment methods keyed by PaymentMethodKey, caching MasterCard and VISA in fields. Static
 * accessors take the current instance from the inherited Current(), read it through explicit
 * interface members, and dispose the handle.
 */
using System;
using System.Collections.Generic;
using Flow.RaltaZo.Domain.Globalizations;
using Braterio.Framework.Construction;

namespace Flow.RaltaZo.Domain.Contacts
{
	public static class PaymentMethodKeys
	{
		/// <summary>
		/// Fixed GUIDs; the constructor looks up entries under exactly these keys.
		/// </summary>
		public static readonly PaymentMethodKey MasterCard = new PaymentMethodKey(new Guid("65a1c41f-777c-4b37-b175-36816b789a05"));
		public static readonly PaymentMethodKey VISA = new PaymentMethodKey(new Guid("048ee1b5-62f8-46fd-ad4b-2943fa646025"));
	}

	public class PaymentMethods : Lifestyle<CultureKey, IPaymentMethods>, IPaymentMethods
	{
		private readonly Dictionary<PaymentMethodKey, IPaymentMethod> _all;
		private readonly IPaymentMethod _masterCard;
		private readonly IPaymentMethod _vISA;

		public PaymentMethods(Dictionary<PaymentMethodKey, IPaymentMethod> all)
		{
			// Stored by reference, so All() returns this same dictionary and changes made through
			// it reach every caller.
			_all = all;
			// Throws KeyNotFoundException if the dictionary lacks either well-known key.
			_masterCard = all[PaymentMethodKeys.MasterCard];
			_vISA = all[PaymentMethodKeys.VISA];
		}

		public static IPaymentMethod MasterCard
		{
			get
			{
				using (var paymentMethods = Current())
				{
					return paymentMethods.Instance.MasterCard;
				}
			}
		}

		public static IPaymentMethod VISA
		{
			get
			{
				using (var paymentMethods = Current())
				{
					return paymentMethods.Instance.VISA;
				}
			}
		}

		IPaymentMethod IPaymentMethods.MasterCard { get { return _masterCard; } }

		IPaymentMethod IPaymentMethods.VISA { get { return _vISA; } }


		public static Dictionary<PaymentMethodKey, IPaymentMethod> All()
		{
			// The handle is disposed once the dictionary reference is returned.
			using (var current = Current()) return current.Instance.All();
		}

		Dictionary<PaymentMethodKey, IPaymentMethod> IPaymentMethods.All()
		{
			return _all;
		}
	}
}
