// Does the automation host's part: creates the plug-in's mappers, asks them for the wrappers of the screens and of
// the Solvonor user named on the command line, and prints what the wrappers expose.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Brarovo.CashServer.PaymentSystem.braratroNet.Model;
using Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface;
using Brarovo.Front.Automation.Interfaces.Controls;
using Brarovo.Front.Automation.Interfaces.Views;
using Brarovo.Front.Automation.Plugin.Attributes;
using Brarovo.Front.Automation.Plugin.Core;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Solvonor.Interfaces.Models;
using Brarovo.Front.Common.MVCFramework;

namespace Brarovo.Front.Automation.Solvonor.Example
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			// Invariant culture makes decimal.Parse read "1500.50" as 1500.50 whatever the
			// machine's locale.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			// UTF-8 without a byte order mark, so non-ASCII captions print intact.
			Console.OutputEncoding = new UTF8Encoding(false);
			var userAt = Array.IndexOf(args, "--user");
			// --user must be the ninth-from-last argument, which leaves exactly eight values after
			// it: with "PageView --user ..." userAt is 1 and Length must be 10.
			if (args.Length == 0 || userAt >= 0 && args.Length - userAt != 9)
			{
				Console.Error.WriteLine("usage: Example.exe [VIEW ...] [--user FULL_NAME BALANCE BIRTHDAY|\"\" DIALOG_TITLE DESCRIPTION CANCEL_TEXT OK_VISIBLE ERROR]");
				// Exit codes: 2 for bad usage, 1 when no wrapper serves the user, 0 otherwise.
				return 2;
			}

			var plugin = typeof(IBraratroNetUserInfoModelModel).Assembly;
			var viewMappers = Create<IViewMapper>(plugin, typeof(ViewMapperAttribute));
			var modelMappers = Create<IModelMapper>(plugin, typeof(ModelMapperAttribute));
			var session = new TestSession();
			// Every loadable type in View's assembly that is View or derives from it.
			var tillViews = LoadableTypes(typeof(View).Assembly).Where(t => typeof(View).IsAssignableFrom(t)).ToList();

			foreach (var name in userAt < 0 ? args : args.Take(userAt))
				PrintScreen(name, tillViews, viewMappers, session);

			if (userAt >= 0)
			{
				// An empty birthday gives null; any other must be yyyy-MM-dd, and a malformed
				// decimal, date or bool throws out of Main.
				var a = args.Skip(userAt + 1).ToArray();
				IBraratroNetUserInfoModel user = new BraratroNetUserInfoModel
				{
					FullName = a[0],
					Balance = decimal.Parse(a[1]),
					Birthday = a[2].Length == 0 ? (DateTime?)null : DateTime.ParseExact(a[2], "yyyy-MM-dd", null),
					DialogTitle = a[3],
					Description = a[4],
					CancelButtonText = a[5],
					OkButtonVisible = bool.Parse(a[6]),
					ErrorMessage = a[7]
				};
				IBraratroNetUserInfoModelModel wrapper = null;
				// user is typed as the interface, so TModel is inferred as
				// IBraratroNetUserInfoModel; Any stops at the first mapper that returns true, and
				// that mapper's wrapper stays in the variable.
				if (!modelMappers.Any(m => m.TryGetWrapper(user, session, out wrapper)))
				{
					Console.WriteLine("No wrapper serves the user-info model");
					return 1;
				}
				Console.WriteLine(wrapper);
				// GetProperties on an interface lists only the properties that interface declares
				// itself.
				foreach (var property in typeof(IBraratroNetUserInfoModelModel).GetProperties())
					Console.WriteLine("  {0} = {1}", property.Name, property.GetValue(wrapper));
			}
			return 0;
		}

		private static List<T> Create<T>(Assembly plugin, Type marker)
		{
			// Only types that carry the marker directly are created, each through its public
			// parameterless constructor; a marked type that does not implement T throws
			// InvalidCastException.
			return LoadableTypes(plugin).Where(t => t.IsDefined(marker, false)).Select(t => (T)Activator.CreateInstance(t)).ToList();
		}

		// Under Mono the types that hold WPF controls don't load; the others still do.
		private static IEnumerable<Type> LoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.Where(t => t != null);
			}
		}

		private static void PrintScreen(string name, IEnumerable<Type> tillViews, IEnumerable<IViewMapper> mappers, TestSession session)
		{
			// Matches the simple name only: if two namespaces share it, the first type found wins.
			var viewType = tillViews.FirstOrDefault(t => t.Name == name);
			if (viewType == null)
			{
				Console.WriteLine("{0}: no view of the till by that name loads here", name);
				return;
			}
			var view = (View)Activator.CreateInstance(viewType);
			foreach (var mapper in mappers)
			{
				Type type;
				IView wrapper;
				// A mapper counts only if it both names a wrapper type and builds the wrapper for
				// that type.
				if (!mapper.TryGetWrapperType(view, out type) || !mapper.TryGetWrapper(view, type, session, out wrapper))
					continue;
				Console.WriteLine("{0}: {1}", name, wrapper.TypeName);
				// Lists the control-typed properties that the wrapper interface itself declares.
				foreach (var property in type.GetProperties().Where(p => typeof(IControl).IsAssignableFrom(p.PropertyType)))
				{
					var control = (IControl)property.GetValue(wrapper);
					Console.WriteLine("  {0}: {1} \"{2}\"", property.Name, control.Name, control.Caption);
				}
				return;
			}
			Console.WriteLine("{0}: no wrapper serves this screen", name);
		}
	}
}
