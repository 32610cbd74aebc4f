/*
 * Checks SolvonorModelMapper's generic TryGetWrapper, whose outcome depends on the static types
 * inferred for TModel from the model argument and for TWrapper from the out variable. A served
 * pair gives a wrapper that reads every model value back. An unserved model type gives false with
 * a null wrapper, while an unserved wrapper type and a null model both throw. All tests share one
 * static User and each uses a fresh TestSession.
 */
using System;
using Brarovo.CashServer.PaymentSystem.braratroNet.Model;
using Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface;
using Brarovo.Front.Automation.Interfaces.Models;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Plugin.Models;
using Brarovo.Front.Automation.Solvonor.Interfaces.Models;
using Brarovo.Front.Automation.Solvonor.Plugin.Core;
using Xunit;

namespace Brarovo.Front.Automation.Solvonor.Plugin.Tests
{
	public class ModelMapperTests
	{
		private readonly SolvonorModelMapper mapper = new SolvonorModelMapper();

		/// <summary>
		/// Typed as the interface, so TModel is inferred as IBraratroNetUserInfoModel unless a call
		/// casts it.
		/// </summary>
		private static readonly IBraratroNetUserInfoModel User = new BraratroNetUserInfoModel
		{
			FullName = "Иван Петров",
			Balance = 1500.50m,
			Birthday = new DateTime(1990, 5, 17),
			DialogTitle = "Карта 4711",
			Description = "Золотая карта",
			CancelButtonText = "Закрыть",
			OkButtonVisible = true,
			ErrorMessage = "Нет связи"
		};

		[Fact]
		public void UserInfoWrapperReadsTheModel()
		{
			IBraratroNetUserInfoModelModel wrapper;
			Assert.True(mapper.TryGetWrapper(User, new TestSession(), out wrapper));
			Assert.Equal("Иван Петров", wrapper.FullName);
			Assert.Equal(1500.50m, wrapper.Balance);
			Assert.Equal(new DateTime(1990, 5, 17), wrapper.Birthday);
			Assert.Equal("Карта 4711", wrapper.DialogTitle);
			Assert.Equal("Золотая карта", wrapper.Description);
			Assert.Equal("Закрыть", wrapper.CancelButtonText);
			Assert.True(wrapper.OkButtonVisible);
			Assert.Equal("Нет связи", wrapper.ErrorMessage);
			// UserId equals the DialogTitle value, not the full name.
			Assert.Equal("Карта 4711", ((SimpleModelWrapper<IBraratroNetUserInfoModel, string>)wrapper).UserId);
			Assert.Equal("Информация о пользователе Solvonor (Заголовок = Карта 4711)", wrapper.ToString());
		}

		[Fact]
		public void ModelTypeThatNoMapHoldsGivesFalse()
		{
			IBraratroNetUserInfoModelModel wrapper;
			// The same object, but the cast makes TModel the concrete class, which no mapping
			// serves.
			Assert.False(mapper.TryGetWrapper((BraratroNetUserInfoModel)User, new TestSession(), out wrapper));
			Assert.Null(wrapper);
		}

		[Fact]
		public void WrapperTypeThatTheMapLacksThrows()
		{
			IModel wrapper;
			Assert.Throws<InvalidOperationException>(() => mapper.TryGetWrapper(User, new TestSession(), out wrapper));
		}

		[Fact]
		public void NullModelThrows()
		{
			IBraratroNetUserInfoModelModel wrapper;
			// The cast gives null a type so that TModel can be inferred.
			Assert.Throws<ArgumentNullException>(() => mapper.TryGetWrapper((IBraratroNetUserInfoModel)null, new TestSession(), out wrapper));
		}
	}
}
