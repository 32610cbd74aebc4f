/*
 * Wraps each control of a BraratroNetWizardView in an automation wrapper and exposes it through
 * the IBraratroNetWizardPopup interface. Every property reads one control from View and passes it
 * to WrapperManager.GetControlWrapper with a factory that builds a ButtonWrapper, NumpadWrapper,
 * LabelTextWrapper or CheckBoxWrapper. Each wrapper is tied to this view and its Session. The
 * class keeps no state of its own, because View and Session reach ViewBase through the
 * constructor.
 */
using Brarovo.CashServer.PaymentSystem.braratroNet.View;
using Brarovo.Front.Automation.Interfaces.Controls;
using Brarovo.Front.Automation.Solvonor.Interfaces.Views;
using Brarovo.Front.Automation.Plugin.Controls;
using Brarovo.Front.Automation.Plugin.Core;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Plugin.Views;

namespace Brarovo.Front.Automation.Solvonor.Plugin.Views
{
    internal sealed class BraratroNetWizardPopupWrapper : ViewBase<BraratroNetWizardView>, IBraratroNetWizardPopup
    {
        /// <summary>
        /// Returns the full name of the IBraratroNetWizardPopup interface, not of this class or of
        /// BraratroNetWizardView.
        /// </summary>
        public override string TypeName
        {
            get { return typeof(IBraratroNetWizardPopup).FullName; }
        }

        /// <summary>
        /// All getters follow one pattern. The control is read from View on each call, and the
        /// factory lambda receives it and builds the wrapper from the property name as identifier,
        /// a Russian caption, the control, this view as owner and Session. GetControlWrapper
        /// decides whether a wrapper is built or reused, and every getter passes false as its last
        /// argument.
        /// </summary>
        public IButton btnWizardCancel
        {
            get { return WrapperManager.GetControlWrapper(View.btnWizardCancel, control => new ButtonWrapper("btnWizardCancel", "Отмена", control, this, Session), false); }
        }

        /// <summary>
        /// The discount and free-product Up/Down buttons reuse the same two captions, so only the
        /// identifier string tells the four apart.
        /// </summary>
        public IButton btnDiscountsUp
        {
            get { return WrapperManager.GetControlWrapper(View.btnDiscountsUp, control => new ButtonWrapper("btnDiscountsUp", "Вверх", control, this, Session), false); }
        }

        public IButton btnDiscountsDown
        {
            get { return WrapperManager.GetControlWrapper(View.btnDiscountsDown, control => new ButtonWrapper("btnDiscountsDown", "Вниз", control, this, Session), false); }
        }

        public IButton btnFreeProductsUp
        {
            get { return WrapperManager.GetControlWrapper(View.btnFreeProductsUp, control => new ButtonWrapper("btnFreeProductsUp", "Вверх", control, this, Session), false); }
        }

        public IButton btnFreeProductsDown
        {
            get { return WrapperManager.GetControlWrapper(View.btnFreeProductsDown, control => new ButtonWrapper("btnFreeProductsDown", "Вниз", control, this, Session), false); }
        }

        public IButton btnWizardBack
        {
            get { return WrapperManager.GetControlWrapper(View.btnWizardBack, control => new ButtonWrapper("btnWizardBack", "Назад", control, this, Session), false); }
        }

        public IButton btnWizardForward
        {
            get { return WrapperManager.GetControlWrapper(View.btnWizardForward, control => new ButtonWrapper("btnWizardForward", "Вперед", control, this, Session), false); }
        }

        public IButton btnExactSum
        {
            get { return WrapperManager.GetControlWrapper(View.btnExactSum, control => new ButtonWrapper("btnExactSum", "Точная сумма", control, this, Session), false); }
        }

        /// <summary>
        /// Unlike the buttons, the sum entry is wrapped as a NumpadWrapper, so callers get an
        /// INumpad rather than an IButton.
        /// </summary>
        public INumpad numSum
        {
            get { return WrapperManager.GetControlWrapper(View.numSum, control => new NumpadWrapper("numSum", "Ввод суммы", control, this, Session), false); }
        }

        /// <summary>
        /// txtNumber shares its caption with numCard, and txtBarcode shares its caption with
        /// numBarcode. The identifier and the wrapper type distinguish the label from the numpad.
        /// </summary>
        public ILabelText txtNumber
        {
            get { return WrapperManager.GetControlWrapper(View.txtNumber, control => new LabelTextWrapper("txtNumber", "Номер карты", control, this, Session), false); }
        }

        public ILabelText txtBarcode
        {
            get { return WrapperManager.GetControlWrapper(View.txtBarcode, control => new LabelTextWrapper("txtBarcode", "Штрихкод", control, this, Session), false); }
        }

        /// <summary>
        /// Both search-type checkboxes are wrapped with CheckBoxWrapper and exposed as ICheckBox.
        /// </summary>
        public ICheckBox chkUserSearchTypeCard
        {
            get { return WrapperManager.GetControlWrapper(View.chkUserSearchTypeCard, control => new CheckBoxWrapper("chkUserSearchTypeCard", "Ввод номер карты с нумпада", control, this, Session), false); }
        }

        public ICheckBox chkUserSearchTypeBarcodeNumpad
        {
            get { return WrapperManager.GetControlWrapper(View.chkUserSearchTypeBarcodeNumpad, control => new CheckBoxWrapper("chkUserSearchTypeBarcodeNumpad", "Ввод штрихкода с нумпада", control, this, Session), false); }
        }

        public INumpad numCard
        {
            get { return WrapperManager.GetControlWrapper(View.numCard, control => new NumpadWrapper("numCard", "Номер карты", control, this, Session), false); }
        }

        public INumpad numBarcode
        {
            get { return WrapperManager.GetControlWrapper(View.numBarcode, control => new NumpadWrapper("numBarcode", "Штрихкод", control, this, Session), false); }
        }

        /// <summary>
        /// Hands view and session to ViewBase, which provides the View and Session that every
        /// getter above reads.
        /// </summary>
        public BraratroNetWizardPopupWrapper(BraratroNetWizardView view, TestSession session) 
            : base(view, session)
        {
        }
    }
}
