/*
 * Wrapper interfaces that test scripts use for the braratroNet screens, each member a wrapped
 * control of one kind. Member names match the field names of the till's braratroNet views, as
 * IBraratroNetPluginPageView does with BraratroNetPageView, and ViewMapperTests expect a wrapper's
 * TypeName to be its interface's full name. Program prints a screen through the control-typed
 * properties declared here.
 */
using Brarovo.Front.Automation.Interfaces.Controls;
using Brarovo.Front.Automation.Interfaces.Views;

namespace Brarovo.Front.Automation.Solvonor.Interfaces.Views
{
	public interface IBraratroNetPluginPageView : IView
	{
		IButton btnGetActivationCode { get; }
		IButton btnActivateByCode { get; }
		IButton btnReplenish { get; }
		IButton btnBack { get; }
	}

	public interface IBraratroNetActivationCodePopup : IView
	{
		INumpad numActivationCode { get; }
		IButton btnOk { get; }
		IButton btnCancel { get; }
	}

	public interface IBraratroNetCardAndPhoneSettingsPopup : IView
	{
		ILabelText txtPhoneNumber { get; }
		ICheckBox chkCardSlided { get; }
		INumpad numPhoneNumber { get; }
		IButton btnOk { get; }
		IButton btnCancel { get; }
	}

	public interface IBraratroNetReplenishmentPopup : IView
	{
		ICheckBox chkCardSlided { get; }
		INumpad numSum { get; }
		IButton btnOk { get; }
		IButton btnCancel { get; }
	}

	public interface IBraratroNetUserInfoPopup : IView
	{
		IButton btnOk { get; }
		IButton btnCancel { get; }
	}

	/// <summary>
	/// The chk members are SurfaceRadioButton fields in the till's card view, which CheckBoxWrapper
	/// accepts through its second constructor.
	/// </summary>
	public interface IBraratroNetCardPopup : IView
	{
		ILabelText txtPhoneNumber { get; }
		ICheckBox chkUserSearchTypePhoneNumber { get; }
		INumpad numPhoneNumber { get; }
		IButton btnOk { get; }
		IButton btnCancel { get; }
		ILabelText txtNumber { get; }
		ILabelText txtBarcode { get; }
		ICheckBox chkUserSearchTypeCard { get; }
		ICheckBox chkUserSearchTypeBarcodeNumpad { get; }
		INumpad numCard { get; }
		INumpad numBarcode { get; }
	}

	/// <summary>
	/// Repeats the card popup's card and barcode members, which match fields of the till's wizard
	/// view.
	/// </summary>
	public interface IBraratroNetWizardPopup : IView
	{
		IButton btnWizardCancel { get; }
		IButton btnDiscountsUp { get; }
		IButton btnDiscountsDown { get; }
		IButton btnFreeProductsUp { get; }
		IButton btnFreeProductsDown { get; }
		IButton btnWizardBack { get; }
		IButton btnWizardForward { get; }
		IButton btnExactSum { get; }
		INumpad numSum { get; }
		ILabelText txtNumber { get; }
		ILabelText txtBarcode { get; }
		ICheckBox chkUserSearchTypeCard { get; }
		ICheckBox chkUserSearchTypeBarcodeNumpad { get; }
		INumpad numCard { get; }
		INumpad numBarcode { get; }
	}
}
