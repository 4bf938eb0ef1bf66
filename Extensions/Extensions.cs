/*
 * Checks a batch of field rules and collects the error messages of those that fail. Each
 * ValidateObject carries one rule type, a value, its limits or comparison text and a message, and
 * the static Validate method walks them in order, reading only these properties. Password rules
 * are checked only when hasQueryString is set and the value is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Extensions
{
	public class ValidateObject
	{
		private string _errorMessage;
		private bool _hasQueryString = false;
		private bool _isPassword = false;
		private int _max;
		private int _min;
		private string _toMatch;
		private ValidateType _type;
		private string _value;

		/// <summary>
		/// Returns messages in the order of the failing rules, repeating any duplicates; an empty
		/// argument gives an empty list. Value must not be null when a rule reaches its check,
		/// since it is trimmed.
		/// </summary>
		public static List<string> Validate(params ValidateObject[] ValidateList)
		{
			var ErrorList = new List<string>();
			foreach (ValidateObject Validate in ValidateList)
			{
				switch (Validate.Type)
				{
					case ValidateType.Required:
						// A non-password rule always runs; a password rule runs only with
						// hasQueryString set and a non-empty value, so a whitespace-only password
						// such as "  " still fails Required.
						if ((!Validate.isPassword || (Validate.hasQueryString && Validate.isPassword && !Extenstions.IsNullOrEmpty(Validate.Value))) && (Extenstions.IsNullOrEmpty(Validate.Value.Trim())))
						{
							ErrorList.Add(Validate.ErrorMessage);
						}
						break;
					case ValidateType.Max:
						// Lengths are taken after trimming: with Max 5, " abcdef " trims to 6
						// characters and fails.
						if ((!Validate.isPassword || (Validate.hasQueryString && Validate.isPassword && !Extenstions.IsNullOrEmpty(Validate.Value))) && (Validate.Max < Validate.Value.Trim().Count()))
						{
							ErrorList.Add(Validate.ErrorMessage);
						}
						break;
					case ValidateType.Min:
						if ((!Validate.isPassword || (Validate.hasQueryString && Validate.isPassword && !Extenstions.IsNullOrEmpty(Validate.Value))) && (Validate.Min > Validate.Value.Trim().Count()))
						{
							ErrorList.Add(Validate.ErrorMessage);
						}
						break;
					case ValidateType.Between:
						// Both limits are inclusive: Min 2 and Max 4 accept trimmed lengths 2 to
						// 4.
						if ((!Validate.isPassword || (Validate.hasQueryString && Validate.isPassword && !Extenstions.IsNullOrEmpty(Validate.Value))) && ((Validate.Max < Validate.Value.Trim().Count()) || (Validate.Min > Validate.Value.Trim().Count())))
						{
							ErrorList.Add(Validate.ErrorMessage);
						}
						break;
					case ValidateType.Match:
						// Only Value is trimmed; ToMatch is compared as stored, case-sensitively.
						if ((!Validate.isPassword || (Validate.hasQueryString && Validate.isPassword && !Extenstions.IsNullOrEmpty(Validate.Value))) && (Validate.Value.Trim() != Validate.ToMatch))
						{
							ErrorList.Add(Validate.ErrorMessage);
						}
						break;
				}
			}
			return ErrorList;
		}
		#region Getter Setter

		public string ErrorMessage
		{
			get { return _errorMessage; }
			set { _errorMessage = value; }
		}
		public bool hasQueryString
		{
			get { return _hasQueryString; }
			set { _hasQueryString = value; }
		}
		public bool isPassword
		{
			get { return _isPassword; }
			set { _isPassword = value; }
		}
		public int Max
		{
			get { return _max; }
			set { _max = value; }
		}
		public int Min
		{
			get { return _min; }
			set { _min = value; }
		}
		public string ToMatch
		{
			get { return _toMatch; }
			set { _toMatch = value; }
		}
		public ValidateType Type
		{
			get { return _type; }
			set { _type = value; }
		}
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

		#endregion

	}

	public static class Extenstions
	{
		/// <summary>
		/// Thin wrapper over string.IsNullOrEmpty used by the rule guards above.
		/// </summary>
		public static bool IsNullOrEmpty(string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}

	public enum UnderScoreType
	{
		UnderScore, Dash
	}

	public enum ValidateType
	{
		Required, Max, Min, Between, Match
	}
}
