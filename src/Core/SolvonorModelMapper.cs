/*
 * Works out which wrapper class should wrap a given model and then builds it. TryGetWrapper first
 * checks the two redirect tables, keyed by the requested wrapper type. On a hit, it swaps in the
 * model interface the object actually implements and that interface's wrapper type. It then looks
 * up Map by model type and the inner table by wrapper type, and constructs the found class with
 * (model, session).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Brarovo.CashServer.PaymentSystem.braratroNet.ModelInterface;
using Brarovo.CashServer.PaymentSystem.braratroNet.View;

using Brarovo.Front.Automation.Interfaces.Models;
using Brarovo.Front.Automation.Solvonor.Interfaces.Models;
using Brarovo.Front.Automation.Plugin.Data;
using Brarovo.Front.Automation.Solvonor.Plugin.Models;
using Brarovo.Front.Automation.Plugin.Attributes;
using Brarovo.Front.Automation.Plugin.Core;
using Brarovo.Front.Automation.Solvonor.Interfaces.Views;
using Brarovo.Front.Automation.Solvonor.Plugin.Views;
using Brarovo.Front.Automation.Interfaces.Views;

namespace Brarovo.Front.Automation.Solvonor.Plugin.Core
{
	[ModelMapper]
	public sealed class SolvonorModelMapper : IModelMapper
	{
		/// <summary>
		/// The outer key is the model interface. The inner key is the wrapper interface a caller
		/// asks for, and the inner value is the concrete class built for it, which needs a
		/// constructor taking (model, TestSession).
		/// </summary>
		private static readonly IDictionary<Type, IDictionary<Type, Type>> Map =
			new Dictionary<Type, IDictionary<Type, Type>>()
				{
					{
						typeof(IBraratroNetUserInfoModel),
						new Dictionary<Type, Type>()
							{{typeof(IBraratroNetUserInfoModelModel), typeof(BraratroNetUserInfoModelModelWrapper)}}
					},
				};

		private static readonly IDictionary<Type, IDictionary<Type, Type>> BaseModelsMap =
			new Dictionary<Type, IDictionary<Type, Type>>();

		private static readonly IDictionary<Type, IDictionary<Type, Type>> CrossesMap =
			new Dictionary<Type, IDictionary<Type, Type>>();

		public bool TryGetWrapper<TWrapper, TModel>(TModel model, TestSession session, out TWrapper wrapper)
			where TWrapper : class, IModel
		{
			if (model == null)
				throw new ArgumentNullException("model");
			wrapper = default(TWrapper);
			var type = typeof(TModel);
			var wrapperType = typeof(TWrapper);
			IDictionary<Type, Type> types;
			// The first table holding the key wins, so a wrapper type listed in BaseModelsMap is
			// never looked up in CrossesMap.
			if (BaseModelsMap.TryGetValue(wrapperType, out types) || CrossesMap.TryGetValue(wrapperType, out types))
			{
				// This matches on the model's runtime type and picks the first inner key it
				// implements; if several match, enumeration order decides.
				var pair = types.FirstOrDefault(p => p.Key.IsInstanceOfType(model));
				if (pair.Key == null)
					throw new InvalidOperationException("Type '" + type.FullName + "' not found for '" + wrapperType.FullName + "' base type");
				type = pair.Key;
				wrapperType = pair.Value;
			}

			IDictionary<Type, Type> wrappers;
			// The lookup uses the compile-time TModel unless redirected above. An unknown model
			// type returns false, but a known model with no entry for the wrapper throws. For
			// example, TModel IBraratroNetUserInfoModel with TWrapper
			// IBraratroNetUserInfoModelModel yields BraratroNetUserInfoModelModelWrapper.
			if (!Map.TryGetValue(type, out wrappers))
				return false;

			Type newType;
			if (!wrappers.TryGetValue(wrapperType, out newType))
				throw new InvalidOperationException("Wrapper of type '" + wrapperType.Name + "' not found for model '" + type.Name + "'");

			wrapper = (TWrapper)Activator.CreateInstance(newType, model, session);
			return true;
		}
	}
}
