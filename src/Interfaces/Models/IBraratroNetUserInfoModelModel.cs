/*
 * Read-only face of the till's user-info model for test scripts: it has the same eight properties
 * as IBraratroNetUserInfoModel, and ModelMapperTests checks that the mapper's wrapper returns each
 * model value unchanged.
 */
using System;
using Brarovo.Front.Automation.Interfaces.Models;

namespace Brarovo.Front.Automation.Solvonor.Interfaces.Models
{
	public interface IBraratroNetUserInfoModelModel : IModel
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
