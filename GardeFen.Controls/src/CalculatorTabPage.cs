/*
 * Declares two exception types, one for tab page and summary errors and one for data grid row
 * errors; each pairs message constants with the usual three constructors that hand the message and
 * any inner exception to the base Exception.
 */
using System;
using System.Windows;


namespace GardeFen.Controls
{
	public class CalculatorTabControlException : Exception
	{
		/// <summary>
		/// Message text only; nothing in this class reads these constants, so a caller must pass
		/// one to the message constructor.
		/// </summary>
		new public const string _UPDATE_SUMMARY_EXCEPTION = "Attempting to rename a Calculator TabSummary";
		new public const string _MISSING_TAB_SUMMARY_EXCEPTION = "Attempting to create a Calculator TabPage without a Calculator TabSummary";

		/// <summary>
		///  Default Constructor
		/// </summary>
		public CalculatorTabControlException()
		{
		}

		/// <summary>
		/// Domain Object Constructor
		/// </summary>
		/// <param name="message"></param>
		public CalculatorTabControlException(string message): base(message)
		{
		}

		/// <summary>
		/// Constructor that wraps an existing Exception
		/// </summary>
		/// <param name="message"></param>
		/// <param name="inner"></param>
		public CalculatorTabControlException(string message, Exception inner): base(message, inner)
		{
		}
	}

	public class CalculatorDatagridException : Exception
	{
		/// <summary>
		/// Joining constant literals with + still yields a compile-time constant, so this can stay
		/// const.
		/// </summary>
		new public const string _MISSING_PARAMENTER_ROW_EXCEPTION = "The number of values in the row" +
																	" must be the same as grid column ";
		new public const string _MISSING_PARAMENTER_OBJ_EXCEPTION = "At least one row has divergent values." +
																	" The number of values in the row" +
																	" must be the same as grid column";
		public CalculatorDatagridException()
		{
		}

		public CalculatorDatagridException(string message) : base(message)
		{
		}

		/// <summary>
		/// Keeps the causing exception reachable through InnerException.
		/// </summary>
		public CalculatorDatagridException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
