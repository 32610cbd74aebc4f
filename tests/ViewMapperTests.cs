/*
 * Checks SolvonorViewMapper's two steps on the till's braratroNet views: TryGetWrapperType names
 * the wrapper interface for a view, and TryGetWrapper builds the wrapper from the view, that type
 * and a session. Wrap runs both steps in the order Program.PrintScreen uses and checks the type
 * and TypeName. AssertControl then checks each wrapped control's name, its fixed caption and the
 * very control object. The last tests cover views that no map holds, a wrapper type that fits
 * another screen, and null views.
 */
using System;
using Brarovo.CashServer.PaymentSystem.braratroNet.View;
using Brarovo.Front.Automation.Interfaces.Controls;
using Brarovo.Front.Automation.Interfaces.Views;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Solvonor.Interfaces.Views;
using Brarovo.Front.Automation.Solvonor.Plugin.Core;
using Brarovo.Front.Common.MVCFramework;
using Brarovo.Front.Views;
using Xunit;

namespace Brarovo.Front.Automation.Solvonor.Plugin.Tests
{
	public class ViewMapperTests
	{
		private readonly SolvonorViewMapper mapper = new SolvonorViewMapper();

		/// <summary>
		/// Fails the test if either step returns false; the final cast relies on the wrapper
		/// implementing TInterface.
		/// </summary>
		private TInterface Wrap<TInterface>(View view) where TInterface : IView
		{
			Type type;
			IView wrapper;
			Assert.True(mapper.TryGetWrapperType(view, out type));
			Assert.Equal(typeof(TInterface), type);
			Assert.True(mapper.TryGetWrapper(view, type, new TestSession(), out wrapper));
			Assert.Equal(typeof(TInterface).FullName, wrapper.TypeName);
			return (TInterface)wrapper;
		}

		private static void AssertControl(IControl wrapper, string name, string caption, object control)
		{
			Assert.Equal(name, wrapper.Name);
			Assert.Equal(caption, wrapper.Caption);
			// Same, not Equal: the wrapper must hold the view's own field instance.
			Assert.Same(control, wrapper.Control);
		}

		[Fact]
		public void PluginPageWrapsItsButtons()
		{
			var view = new BraratroNetPageView();
			var page = Wrap<IBraratroNetPluginPageView>(view);
			// Captions are fixed texts for each control; SurfaceButton here holds no text to read
			// them from.
			AssertControl(page.btnGetActivationCode, "btnGetActivationCode", "Привязать карту к телефону (Запрос кода)", view.btnGetActivationCode);
			AssertControl(page.btnActivateByCode, "btnActivateByCode", "Подтвердить привязку телефона кодом из СМС", view.btnActivateByCode);
			AssertControl(page.btnReplenish, "btnReplenish", "Произвести пополнение карты", view.btnReplenish);
			AssertControl(page.btnBack, "btnBack", "Назад", view.btnBack);
		}

		[Fact]
		public void ActivationCodePopupWrapsNumpadAndButtons()
		{
			var view = new BraratroNetActivationCodeView();
			var popup = Wrap<IBraratroNetActivationCodePopup>(view);
			AssertControl(popup.numActivationCode, "numActivationCode", "Код активации", view.numActivationCode);
			AssertControl(popup.btnOk, "btnOk", "ОК", view.btnOk);
			AssertControl(popup.btnCancel, "btnCancel", "Отмена", view.btnCancel);
		}

		[Fact]
		public void ReplenishmentPopupWrapsCheckBoxNumpadAndButtons()
		{
			var view = new BraratroNetReplenishmentView();
			var popup = Wrap<IBraratroNetReplenishmentPopup>(view);
			AssertControl(popup.chkCardSlided, "chkCardSlided", "Карта прокатана", view.chkCardSlided);
			AssertControl(popup.numSum, "numSum", "Сумма пополнения", view.numSum);
			AssertControl(popup.btnOk, "btnOk", "ОК", view.btnOk);
			AssertControl(popup.btnCancel, "btnCancel", "Отмена", view.btnCancel);
		}

		[Fact]
		public void UserInfoPopupWrapsItsButtons()
		{
			var view = new BraratroNetUserInfoView();
			var popup = Wrap<IBraratroNetUserInfoPopup>(view);
			AssertControl(popup.btnOk, "btnOk", "ОК", view.btnOk);
			AssertControl(popup.btnCancel, "btnCancel", "Отмена", view.btnCancel);
		}

		[Fact]
		public void WrapperAskedForByBaseInterfaceIsTheScreens()
		{
			IView wrapper;
			// Asking for the base IView type still yields the screen's specific wrapper.
			Assert.True(mapper.TryGetWrapper(new BraratroNetReplenishmentView(), typeof(IView), new TestSession(), out wrapper));
			Assert.IsAssignableFrom<IBraratroNetReplenishmentPopup>(wrapper);
		}

		[Fact]
		public void ViewsThatNoMapHoldsGetNoWrapper()
		{
			Type type;
			IView wrapper;
			// Neither ProgressBarView nor the base View has a wrapper, so both steps return false
			// and leave null in their out values.
			foreach (var view in new[] { new ProgressBarView(), new View() })
			{
				Assert.False(mapper.TryGetWrapperType(view, out type));
				Assert.Null(type);
				Assert.False(mapper.TryGetWrapper(view, typeof(IView), new TestSession(), out wrapper));
				Assert.Null(wrapper);
			}
			// A known view asked for another screen's wrapper type gives false, whereas the model
			// mapper throws for a wrapper type it lacks.
			Assert.False(mapper.TryGetWrapper(new BraratroNetPageView(), typeof(IBraratroNetUserInfoPopup), new TestSession(), out wrapper));
		}

		[Fact]
		public void NullViewThrows()
		{
			Type type;
			IView wrapper;
			// Both steps reject a null view with ArgumentNullException rather than returning
			// false.
			Assert.Throws<ArgumentNullException>(() => mapper.TryGetWrapperType(null, out type));
			Assert.Throws<ArgumentNullException>(() => mapper.TryGetWrapper(null, typeof(IView), new TestSession(), out wrapper));
		}
	}
}
