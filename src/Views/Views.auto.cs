/*
 * Exposes the controls of several payment-screen views to UI test automation as interface-typed
 * wrappers. Each wrapper class takes a concrete view and a TestSession, hands both to ViewBase,
 * and reports its automation interface's full name as TypeName. Every control property reads the
 * named field from base.View and passes it to WrapperManager.GetControlWrapper with a factory that
 * builds the concrete wrapper. The factory supplies the field name, a display caption, the
 * control, this view wrapper as owner, and the shared session.
 */
namespace Brarovo.Front.Automation.Solvonor.Plugin.Views {
    using Brarovo.Front.Automation.Plugin.Controls;
    using Brarovo.Front.Automation.Plugin.Core;
    using Brarovo.Front.Automation.Plugin.Data;
    using Brarovo.Front.Automation.Plugin.Views;
    using Brarovo.CashServer.PaymentSystem.braratroNet.View;
    using Brarovo.Front.Automation.Solvonor.Interfaces.Views;
    using Microsoft.Surface.Presentation.Controls;
    using System.Windows.Controls;
    using Brarovo.Front.Common.CustomControls.Numpad;
    /// <summary>
    /// Wraps the activation-code popup: a numpad for entering the code, plus OK and Cancel buttons.
    /// </summary>
    internal sealed class BraratroNetActivationCodePopupWrapper : ViewBase<BraratroNetActivationCodeView>, IBraratroNetActivationCodePopup {
        /// <summary>
        /// The constructor adds nothing of its own; the view and session are stored and used
        /// through ViewBase, which is where Session and View come from.
        /// </summary>
        public BraratroNetActivationCodePopupWrapper(BraratroNetActivationCodeView view, TestSession session) : 
                base(view, session) {
        }
        /// <summary>
        /// Returns the full name of the IBraratroNetActivationCodePopup interface, not of this
        /// internal class, so the reported type name is the interface the wrapper implements.
        /// </summary>
        public override string TypeName {
            get {
                return typeof(IBraratroNetActivationCodePopup).FullName;
            }
        }
        /// <summary>
        /// Returns the numpad typed as the shared INumpad interface, so callers never see the
        /// concrete Numpad control or NumpadWrapper.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.INumpad numActivationCode {
            get {
                // The factory receives the control that GetControlWrapper is given. Its first
                // argument repeats the view field name, and the second is the caption shown for
                // the control. Passing this makes the popup wrapper the owner of the new control
                // wrapper.
                return WrapperManager.GetControlWrapper<Numpad, NumpadWrapper>(base.View.numActivationCode, ((Numpad control) => new NumpadWrapper("numActivationCode", "Код активации", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnOk {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnOk, ((SurfaceButton control) => new ButtonWrapper("btnOk", "ОК", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnCancel {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnCancel, ((SurfaceButton control) => new ButtonWrapper("btnCancel", "Отмена", control, this, Session)));
            }
        }
    }
    /// <summary>
    /// Wraps the card-and-phone settings popup: a label showing the entered phone number, a
    /// card-swiped checkbox, a phone numpad, and OK and Cancel buttons.
    /// </summary>
    internal sealed class BraratroNetCardAndPhoneSettingsPopupWrapper : ViewBase<BraratroNetCardAndPhoneSettingsView>, IBraratroNetCardAndPhoneSettingsPopup {
        public BraratroNetCardAndPhoneSettingsPopupWrapper(BraratroNetCardAndPhoneSettingsView view, TestSession session) : 
                base(view, session) {
        }
        public override string TypeName {
            get {
                return typeof(IBraratroNetCardAndPhoneSettingsPopup).FullName;
            }
        }
        /// <summary>
        /// The view's TextBlock is exposed as ILabelText through LabelTextWrapper; its caption
        /// differs from the card popup's phone label, although the field name is the same.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.ILabelText txtPhoneNumber {
            get {
                return WrapperManager.GetControlWrapper<TextBlock, LabelTextWrapper>(base.View.txtPhoneNumber, ((TextBlock control) => new LabelTextWrapper("txtPhoneNumber", "Введенный номер телефона", control, this, Session)));
            }
        }
        /// <summary>
        /// A SurfaceCheckBox is wrapped by CheckBoxWrapper and exposed as ICheckBox; the
        /// replenishment popup wraps its chkCardSlided field the same way.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.ICheckBox chkCardSlided {
            get {
                return WrapperManager.GetControlWrapper<SurfaceCheckBox, CheckBoxWrapper>(base.View.chkCardSlided, ((SurfaceCheckBox control) => new CheckBoxWrapper("chkCardSlided", "Карта прокатана", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.INumpad numPhoneNumber {
            get {
                return WrapperManager.GetControlWrapper<Numpad, NumpadWrapper>(base.View.numPhoneNumber, ((Numpad control) => new NumpadWrapper("numPhoneNumber", "Номер телефона", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnOk {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnOk, ((SurfaceButton control) => new ButtonWrapper("btnOk", "ОК", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnCancel {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnCancel, ((SurfaceButton control) => new ButtonWrapper("btnCancel", "Отмена", control, this, Session)));
            }
        }
    }
    /// <summary>
    /// Wraps the card lookup popup, which offers three input modes (phone number, card number,
    /// barcode). Each mode has its own numpad, and the phone number, card number and barcode each
    /// have a text label. Mode selectors sit alongside the OK and Cancel buttons.
    /// </summary>
    internal sealed class BraratroNetCardPopupWrapper : ViewBase<BraratroNetCardView>, IBraratroNetCardPopup {
        public BraratroNetCardPopupWrapper(BraratroNetCardView view, TestSession session) : 
                base(view, session) {
        }
        public override string TypeName {
            get {
                return typeof(IBraratroNetCardPopup).FullName;
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.ILabelText txtPhoneNumber {
            get {
                return WrapperManager.GetControlWrapper<TextBlock, LabelTextWrapper>(base.View.txtPhoneNumber, ((TextBlock control) => new LabelTextWrapper("txtPhoneNumber", "Номер телефона", control, this, Session)));
            }
        }
        /// <summary>
        /// The mode selector is a SurfaceRadioButton but goes through CheckBoxWrapper and is
        /// returned as ICheckBox. The same mapping is used for chkUserSearchTypeCard and
        /// chkUserSearchTypeBarcodeNumpad.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.ICheckBox chkUserSearchTypePhoneNumber {
            get {
                return WrapperManager.GetControlWrapper<SurfaceRadioButton, CheckBoxWrapper>(base.View.chkUserSearchTypePhoneNumber, ((SurfaceRadioButton control) => new CheckBoxWrapper("chkUserSearchTypePhoneNumber", "Ввод номера телефона с нумпада", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.INumpad numPhoneNumber {
            get {
                return WrapperManager.GetControlWrapper<Numpad, NumpadWrapper>(base.View.numPhoneNumber, ((Numpad control) => new NumpadWrapper("numPhoneNumber", "Номер телефона", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnOk {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnOk, ((SurfaceButton control) => new ButtonWrapper("btnOk", "ОК", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnCancel {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnCancel, ((SurfaceButton control) => new ButtonWrapper("btnCancel", "Отмена", control, this, Session)));
            }
        }
        /// <summary>
        /// Like txtPhoneNumber, this TextBlock is exposed read-only as ILabelText; the same applies
        /// to txtBarcode below.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.ILabelText txtNumber {
            get {
                return WrapperManager.GetControlWrapper<TextBlock, LabelTextWrapper>(base.View.txtNumber, ((TextBlock control) => new LabelTextWrapper("txtNumber", "Номер карты", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.ILabelText txtBarcode {
            get {
                return WrapperManager.GetControlWrapper<TextBlock, LabelTextWrapper>(base.View.txtBarcode, ((TextBlock control) => new LabelTextWrapper("txtBarcode", "Штрихкод", control, this, Session)));
            }
        }
        /// <summary>
        /// Selects card-number entry from its numpad. Together with the phone and barcode selectors
        /// it forms the mode choice for this popup.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.ICheckBox chkUserSearchTypeCard {
            get {
                return WrapperManager.GetControlWrapper<SurfaceRadioButton, CheckBoxWrapper>(base.View.chkUserSearchTypeCard, ((SurfaceRadioButton control) => new CheckBoxWrapper("chkUserSearchTypeCard", "Ввод номер карты с нумпада", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.ICheckBox chkUserSearchTypeBarcodeNumpad {
            get {
                return WrapperManager.GetControlWrapper<SurfaceRadioButton, CheckBoxWrapper>(base.View.chkUserSearchTypeBarcodeNumpad, ((SurfaceRadioButton control) => new CheckBoxWrapper("chkUserSearchTypeBarcodeNumpad", "Ввод штрихкода с нумпада", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.INumpad numCard {
            get {
                return WrapperManager.GetControlWrapper<Numpad, NumpadWrapper>(base.View.numCard, ((Numpad control) => new NumpadWrapper("numCard", "Номер карты", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.INumpad numBarcode {
            get {
                return WrapperManager.GetControlWrapper<Numpad, NumpadWrapper>(base.View.numBarcode, ((Numpad control) => new NumpadWrapper("numBarcode", "Штрихкод", control, this, Session)));
            }
        }
    }
    /// <summary>
    /// Wraps the plugin's main page: buttons that request an activation code, confirm phone binding
    /// with the code, top up the card, and go back. It has no numpads or labels.
    /// </summary>
    internal sealed class BraratroNetPluginPageViewWrapper : ViewBase<BraratroNetPageView>, IBraratroNetPluginPageView {
        public BraratroNetPluginPageViewWrapper(BraratroNetPageView view, TestSession session) : 
                base(view, session) {
        }
        public override string TypeName {
            get {
                return typeof(IBraratroNetPluginPageView).FullName;
            }
        }
        /// <summary>
        /// The caption records what the button does in the UI, binding a card to a phone by
        /// requesting a code, which is the step before btnActivateByCode.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnGetActivationCode {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnGetActivationCode, ((SurfaceButton control) => new ButtonWrapper("btnGetActivationCode", "Привязать карту к телефону (Запрос кода)", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnActivateByCode {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnActivateByCode, ((SurfaceButton control) => new ButtonWrapper("btnActivateByCode", "Подтвердить привязку телефона кодом из СМС", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnReplenish {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnReplenish, ((SurfaceButton control) => new ButtonWrapper("btnReplenish", "Произвести пополнение карты", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnBack {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnBack, ((SurfaceButton control) => new ButtonWrapper("btnBack", "Назад", control, this, Session)));
            }
        }
    }
    /// <summary>
    /// Wraps the replenishment popup: a card-swiped checkbox, a numpad for the top-up amount, and
    /// OK and Cancel buttons.
    /// </summary>
    internal sealed class BraratroNetReplenishmentPopupWrapper : ViewBase<BraratroNetReplenishmentView>, IBraratroNetReplenishmentPopup {
        public BraratroNetReplenishmentPopupWrapper(BraratroNetReplenishmentView view, TestSession session) : 
                base(view, session) {
        }
        public override string TypeName {
            get {
                return typeof(IBraratroNetReplenishmentPopup).FullName;
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.ICheckBox chkCardSlided {
            get {
                return WrapperManager.GetControlWrapper<SurfaceCheckBox, CheckBoxWrapper>(base.View.chkCardSlided, ((SurfaceCheckBox control) => new CheckBoxWrapper("chkCardSlided", "Карта прокатана", control, this, Session)));
            }
        }
        /// <summary>
        /// The amount is entered through the same INumpad abstraction as the code and phone fields;
        /// nothing in this wrapper checks or converts the value.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.INumpad numSum {
            get {
                return WrapperManager.GetControlWrapper<Numpad, NumpadWrapper>(base.View.numSum, ((Numpad control) => new NumpadWrapper("numSum", "Сумма пополнения", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnOk {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnOk, ((SurfaceButton control) => new ButtonWrapper("btnOk", "ОК", control, this, Session)));
            }
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnCancel {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnCancel, ((SurfaceButton control) => new ButtonWrapper("btnCancel", "Отмена", control, this, Session)));
            }
        }
    }
    /// <summary>
    /// Unlike the other wrappers, this one derives from the three-argument ViewBase, pairing the
    /// view with an automation model interface and the payment system's user-info model interface.
    /// Only OK and Cancel are exposed directly.
    /// </summary>
    internal sealed class BraratroNetUserInfoPopupWrapper : ViewBase<BraratroNetUserInfoView, Brarovo.Front.Automation.Solvonor.Interfaces.Models.IBraratroNetUserInfoModelModel, Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface.IBraratroNetUserInfoModel>, IBraratroNetUserInfoPopup {
        public BraratroNetUserInfoPopupWrapper(BraratroNetUserInfoView view, TestSession session) : 
                base(view, session) {
        }
        public override string TypeName {
            get {
                return typeof(IBraratroNetUserInfoPopup).FullName;
            }
        }
        /// <summary>
        /// Passes the CreateOkButtonWrapper method group as the factory instead of a lambda; the
        /// effect matches the lambdas above, because the method reads this and Session in the same
        /// way.
        /// </summary>
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnOk {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnOk, this.CreateOkButtonWrapper);
            }
        }
        /// <summary>
        /// Builds the OK button wrapper with field name btnOk and caption ОК, owned by this popup
        /// and bound to the current session.
        /// </summary>
        private ButtonWrapper CreateOkButtonWrapper(SurfaceButton control) {
            return new ButtonWrapper("btnOk", "ОК", control, this, Session);
        }
        public Brarovo.Front.Automation.Interfaces.Controls.IButton btnCancel {
            get {
                return WrapperManager.GetControlWrapper<SurfaceButton, ButtonWrapper>(base.View.btnCancel, this.CreateCancelButtonWrapper);
            }
        }
        /// <summary>
        /// Builds the Cancel button wrapper with field name btnCancel and caption Отмена, in the
        /// same way as CreateOkButtonWrapper; it is used only by the btnCancel getter.
        /// </summary>
        private ButtonWrapper CreateCancelButtonWrapper(SurfaceButton control) {
            return new ButtonWrapper("btnCancel", "Отмена", control, this, Session);
        }
    }
}
