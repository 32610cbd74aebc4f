// Stand-in for the till (Brarovo Front) and its braratroNet payment plug-in: the view base, the views and the
// user-info model that the Solvonor plug-in wraps. Each view creates its controls as its XAML would.
using System;
using System.Windows.Controls;
using Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface;
using Brarovo.Front.Common.CustomControls.Numpad;
using Microsoft.Surface.Presentation.Controls;

namespace Brarovo.Front.Common.MVCFramework
{
	public class View
	{
	}
}

namespace Brarovo.Front.Views
{
	public class ProgressBarView : Brarovo.Front.Common.MVCFramework.View
	{
	}
}

namespace Brarovo.Front.Common.CustomControls.Numpad
{
	public class Numpad
	{
	}
}

namespace Brarovo.CashServer.PaymentSystem.braratroNet.View
{
	public class BraratroNetPageView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly SurfaceButton btnGetActivationCode = new SurfaceButton();
		public readonly SurfaceButton btnActivateByCode = new SurfaceButton();
		public readonly SurfaceButton btnReplenish = new SurfaceButton();
		public readonly SurfaceButton btnBack = new SurfaceButton();
	}

	public class BraratroNetActivationCodeView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly Numpad numActivationCode = new Numpad();
		public readonly SurfaceButton btnOk = new SurfaceButton();
		public readonly SurfaceButton btnCancel = new SurfaceButton();
	}

	public class BraratroNetCardAndPhoneSettingsView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly TextBlock txtPhoneNumber = new TextBlock();
		public readonly SurfaceCheckBox chkCardSlided = new SurfaceCheckBox();
		public readonly Numpad numPhoneNumber = new Numpad();
		public readonly SurfaceButton btnOk = new SurfaceButton();
		public readonly SurfaceButton btnCancel = new SurfaceButton();
	}

	public class BraratroNetReplenishmentView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly SurfaceCheckBox chkCardSlided = new SurfaceCheckBox();
		public readonly Numpad numSum = new Numpad();
		public readonly SurfaceButton btnOk = new SurfaceButton();
		public readonly SurfaceButton btnCancel = new SurfaceButton();
	}

	public class BraratroNetUserInfoView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly SurfaceButton btnOk = new SurfaceButton();
		public readonly SurfaceButton btnCancel = new SurfaceButton();
	}

	public class BraratroNetCardView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly TextBlock txtPhoneNumber = new TextBlock();
		public readonly SurfaceRadioButton chkUserSearchTypePhoneNumber = new SurfaceRadioButton();
		public readonly Numpad numPhoneNumber = new Numpad();
		public readonly SurfaceButton btnOk = new SurfaceButton();
		public readonly SurfaceButton btnCancel = new SurfaceButton();
		public readonly TextBlock txtNumber = new TextBlock();
		public readonly TextBlock txtBarcode = new TextBlock();
		public readonly SurfaceRadioButton chkUserSearchTypeCard = new SurfaceRadioButton();
		public readonly SurfaceRadioButton chkUserSearchTypeBarcodeNumpad = new SurfaceRadioButton();
		public readonly Numpad numCard = new Numpad();
		public readonly Numpad numBarcode = new Numpad();
	}

	public class BraratroNetWizardView : Brarovo.Front.Common.MVCFramework.View
	{
		public readonly SurfaceButton btnWizardCancel = new SurfaceButton();
		public readonly SurfaceButton btnDiscountsUp = new SurfaceButton();
		public readonly SurfaceButton btnDiscountsDown = new SurfaceButton();
		public readonly SurfaceButton btnFreeProductsUp = new SurfaceButton();
		public readonly SurfaceButton btnFreeProductsDown = new SurfaceButton();
		public readonly SurfaceButton btnWizardBack = new SurfaceButton();
		public readonly SurfaceButton btnWizardForward = new SurfaceButton();
		public readonly SurfaceButton btnExactSum = new SurfaceButton();
		public readonly Numpad numSum = new Numpad();
		public readonly TextBlock txtNumber = new TextBlock();
		public readonly TextBlock txtBarcode = new TextBlock();
		public readonly SurfaceRadioButton chkUserSearchTypeCard = new SurfaceRadioButton();
		public readonly SurfaceRadioButton chkUserSearchTypeBarcodeNumpad = new SurfaceRadioButton();
		public readonly Numpad numCard = new Numpad();
		public readonly Numpad numBarcode = new Numpad();
	}
}

namespace Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface
{
	public interface IBraratroNetUserInfoModel
	{
		string FullName { get; }
		decimal Balance { get; }
		DateTime? Birthday { get; }
		string DialogTitle { get; }
		string Description { get; }
		string CancelButtonText { get; }
		bool OkButtonVisible { get; }
		string ErrorMessage { get; }
	}
}

namespace Brarovo.CashServer.PaymentSystem.braratroNet.Model
{
	public class BraratroNetUserInfoModel : IBraratroNetUserInfoModel
	{
		public string FullName { get; set; }
		public decimal Balance { get; set; }
		public DateTime? Birthday { get; set; }
		public string DialogTitle { get; set; }
		public string Description { get; set; }
		public string CancelButtonText { get; set; }
		public bool OkButtonVisible { get; set; }
		public string ErrorMessage { get; set; }
	}
}
