// Stand-in for the Brarovo Front automation host's plug-in SDK: the interfaces that test scripts see, and the
// attributes, session, mapper contracts, view, model and control wrapper bases that a plug-in builds on.
using System;
using System.Windows.Controls;
using Brarovo.Front.Automation.Interfaces.Controls;
using Brarovo.Front.Automation.Interfaces.Models;
using Brarovo.Front.Automation.Interfaces.Views;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Common.CustomControls.Numpad;
using Brarovo.Front.Common.MVCFramework;
using Microsoft.Surface.Presentation.Controls;

namespace Brarovo.Front.Automation.Interfaces.Views
{
	public interface IView
	{
		string TypeName { get; }
	}
}

namespace Brarovo.Front.Automation.Interfaces.Models
{
	public interface IModel
	{
	}
}

namespace Brarovo.Front.Automation.Interfaces.Controls
{
	public interface IControl
	{
		string Name { get; }
		string Caption { get; }
		object Control { get; }
	}

	public interface IButton : IControl
	{
	}

	public interface INumpad : IControl
	{
	}

	public interface ILabelText : IControl
	{
	}

	public interface ICheckBox : IControl
	{
	}
}

namespace Brarovo.Front.Automation.Plugin.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ViewMapperAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ModelMapperAttribute : Attribute
	{
	}
}

namespace Brarovo.Front.Automation.Plugin.Data
{
	public class TestSession
	{
	}
}

namespace Brarovo.Front.Automation.Plugin.Core
{
	public interface IViewMapper
	{
		bool TryGetWrapperType(View view, out Type type);

		bool TryGetWrapper(View view, Type type, TestSession session, out IView wrapper);
	}

	public interface IModelMapper
	{
		bool TryGetWrapper<TWrapper, TModel>(TModel model, TestSession session, out TWrapper wrapper)
			where TWrapper : class, IModel;
	}

	public static class WrapperManager
	{
		// A control that is not there throws, unless the caller says it may be missing (a page not shown yet).
		public static TWrapper GetControlWrapper<TControl, TWrapper>(TControl control, Func<TControl, TWrapper> createWrapper, bool required = true)
			where TControl : class
			where TWrapper : class
		{
			if (control != null)
				return createWrapper(control);
			if (required)
				throw new InvalidOperationException("Control of type '" + typeof(TControl).Name + "' not found");
			return null;
		}
	}
}

namespace Brarovo.Front.Automation.Plugin.Controls
{
	public abstract class ControlWrapper : IControl
	{
		protected ControlWrapper(string name, string caption, object control)
		{
			Name = name;
			Caption = caption;
			Control = control;
		}

		public string Name { get; }
		public string Caption { get; }
		public object Control { get; }
	}

	public sealed class ButtonWrapper : ControlWrapper, IButton
	{
		public ButtonWrapper(string name, string caption, SurfaceButton control, IView parent, TestSession session)
			: base(name, caption, control)
		{
		}
	}

	public sealed class NumpadWrapper : ControlWrapper, INumpad
	{
		public NumpadWrapper(string name, string caption, Numpad control, IView parent, TestSession session)
			: base(name, caption, control)
		{
		}
	}

	public sealed class LabelTextWrapper : ControlWrapper, ILabelText
	{
		public LabelTextWrapper(string name, string caption, TextBlock control, IView parent, TestSession session)
			: base(name, caption, control)
		{
		}
	}

	public sealed class CheckBoxWrapper : ControlWrapper, ICheckBox
	{
		public CheckBoxWrapper(string name, string caption, SurfaceCheckBox control, IView parent, TestSession session)
			: base(name, caption, control)
		{
		}

		public CheckBoxWrapper(string name, string caption, SurfaceRadioButton control, IView parent, TestSession session)
			: base(name, caption, control)
		{
		}
	}
}

namespace Brarovo.Front.Automation.Plugin.Views
{
	public abstract class ViewBase<TView> : IView
		where TView : View
	{
		protected ViewBase(TView view, TestSession session)
		{
			View = view;
			Session = session;
		}

		public TView View { get; }
		public TestSession Session { get; }
		public abstract string TypeName { get; }
	}

	public abstract class ViewBase<TView, TModelWrapper, TModel> : ViewBase<TView>
		where TView : View
		where TModelWrapper : class, IModel
	{
		protected ViewBase(TView view, TestSession session)
			: base(view, session)
		{
		}
	}
}

namespace Brarovo.Front.Automation.Plugin.Models
{
	public abstract class SimpleModelWrapper<TModel, TUserId> : IModel
	{
		protected SimpleModelWrapper(TModel model, TestSession session)
		{
			Model = model;
		}

		public TModel Model { get; }

		public TUserId UserId
		{
			get { return GetModelUserId(Model); }
		}

		protected abstract TUserId GetModelUserId(TModel model);

		protected T Invoke<T>(Func<T> func)
		{
			return func();
		}
	}
}
