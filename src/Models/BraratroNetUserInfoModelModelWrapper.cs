/*
 * Exposes a payment-system user info model to tests through the wrapper interface, reading each
 * property of the wrapped model through the base class's Invoke.
 */
using SolvonorModel = Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface.IBraratroNetUserInfoModel;

using Brarovo.Front.Automation.Interfaces.Models;
using Brarovo.Front.Automation.Solvonor.Interfaces.Models;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Plugin.Models;

namespace Brarovo.Front.Automation.Solvonor.Plugin.Models
{
	internal sealed class BraratroNetUserInfoModelModelWrapper : SimpleModelWrapper<SolvonorModel, string>, IBraratroNetUserInfoModelModel
	{
		protected override string GetModelUserId(SolvonorModel model)
		{
			// The dialog title serves as the wrapper's user id, which ToString then reports.
			return Invoke(() => model.DialogTitle);
		}

		public override string ToString()
		{
			// Shows that id, the dialog title, under a Russian label for user information.
			return $"Информация о пользователе Solvonor (Заголовок = {UserId})";
		}

		public string FullName
		{
			get { return Invoke(() => Model.FullName); }
		}

		public decimal Balance
		{
			get { return Invoke(() => Model.Balance); }
		}

		public System.DateTime? Birthday
		{
			get { return Invoke(() => Model.Birthday); }
		}

		public string DialogTitle
		{
			get { return Invoke(() => Model.DialogTitle); }
		}

		public string Description
		{
			get { return Invoke(() => Model.Description); }
		}

		public string CancelButtonText
		{
			get { return Invoke(() => Model.CancelButtonText); }
		}

		public bool OkButtonVisible
		{
			get { return Invoke(() => Model.OkButtonVisible); }
		}

		public string ErrorMessage
		{
			get { return Invoke(() => Model.ErrorMessage); }
		}

		/// <summary>
		/// The (model, session) signature is what the model mapper's Activator call needs when it
		/// builds this wrapper.
		/// </summary>
		public BraratroNetUserInfoModelModelWrapper(SolvonorModel model, TestSession session) : base(model, session)
		{
		}
	}
}
