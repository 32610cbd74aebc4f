/*
 * Maps concrete view instances to the test wrappers that drive them. Map pairs each view class
 * with one wrapper interface and the class implementing it. TryGetWrapperType tells a caller which
 * interface a view offers. TryGetWrapper builds the wrapper for a requested interface, passing the
 * view and session to its constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Brarovo.CashServer.PaymentSystem.braratroNet.View;

using Brarovo.Front.Automation.Interfaces.Views;
using Brarovo.Front.Automation.Solvonor.Interfaces.Views;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Plugin.Attributes;
using Brarovo.Front.Automation.Plugin.Core;
using Brarovo.Front.Automation.Solvonor.Plugin.Views;
using Brarovo.Front.Common.MVCFramework;
using Brarovo.Front.Views;

namespace Brarovo.Front.Automation.Solvonor.Plugin.Core
{
	[ViewMapper]
	public sealed class SolvonorViewMapper : IViewMapper
	{
		private static readonly IDictionary<Type, IDictionary<Type, Type>> Map =
			new Dictionary<Type, IDictionary<Type, Type>>()
				{
					{
						typeof(BraratroNetPageView),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetPluginPageView), typeof(BraratroNetPluginPageViewWrapper)}}
					},
					{
						typeof(BraratroNetActivationCodeView),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetActivationCodePopup), typeof(BraratroNetActivationCodePopupWrapper)}}
					},
					{
						typeof(BraratroNetCardAndPhoneSettingsView),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetCardAndPhoneSettingsPopup), typeof(BraratroNetCardAndPhoneSettingsPopupWrapper)}}
					},
					{
						typeof(BraratroNetReplenishmentView),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetReplenishmentPopup), typeof(BraratroNetReplenishmentPopupWrapper)}}
					},
					{
						typeof(BraratroNetUserInfoView),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetUserInfoPopup), typeof(BraratroNetUserInfoPopupWrapper)}}
					},
					{
						typeof(BraratroNetCardView),
						new Dictionary<Type, Type>() {{typeof(IBraratroNetCardPopup), typeof(BraratroNetCardPopupWrapper)}}
					},
					{
						typeof(BraratroNetWizardView),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetWizardPopup), typeof(BraratroNetWizardPopupWrapper)}}
					},
				};

		public bool TryGetWrapperType(View view, out Type type)
		{
			if (view == null)
				throw new ArgumentNullException("view");
			type = null;
			IDictionary<Type, Type> types;
			// Keys match on the exact runtime class, so a subclass of a listed view finds no
			// entry. An inner table with no entries also reports false.
			if (!Map.TryGetValue(view.GetType(), out types) || types.Count == 0)
				return false;
			// Each inner table holds a single pair, so this is the only interface listed for that
			// view.
			type = types.First().Key;
			return true;
		}

		public bool TryGetWrapper(View view, Type type, TestSession session, out IView wrapper)
		{
			if (view == null)
				throw new ArgumentNullException("view");
			wrapper = null;
			// Progress bar views are never wrapped, and this is checked before the map lookup.
			if (view is ProgressBarView)
				return false;

			var sourceType = view.GetType();
			IDictionary<Type, Type> types;
			if (!Map.TryGetValue(sourceType, out types))
				return false;

			Type newType;
			if (!types.TryGetValue(type, out newType))
			{
				// This falls back to a listed interface that derives from the requested type. For
				// example, asking for a base interface of IBraratroNetCardPopup still yields
				// BraratroNetCardPopupWrapper.
				newType = types.Where(p => type.IsAssignableFrom(p.Key)).Select(p => p.Value).FirstOrDefault();
				if (newType == null)
					return false;
			}

			// The wrapper class needs a constructor taking (view, TestSession) and must implement
			// IView; otherwise construction or the cast fails.
			wrapper = (IView)Activator.CreateInstance(newType, view, session);
			return true;
		}
	}
}
