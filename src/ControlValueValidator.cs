/*
 * Checks registered WinForms controls against a per-control list of ValidationType rules.
 * AddControl registers each control once; a second add of the same control throws from the
 * dictionary. ValidateControls walks the controls in dictionary order and stops at the first
 * failing rule, storing a message that names the control by its Tag. HasErrors and GetErrorMessage
 * then report that result. A passing run clears hasErrors but leaves the previous message in
 * place, so HasErrors should be checked before reading the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sanderling {
	public class ControlValueValidator {
		private Regex illegalChars;
		/// <summary>
		/// Matches one or more of: backslash, slash, colon, double quote, asterisk, question mark,
		/// angle brackets or pipe. The raw pattern text is shown to the user in the error message.
		/// </summary>
		private string illegalCharsPattern = @"[\\/:""*?<>|]+";

		private Regex validEmail;
		/// <summary>
		/// The local part allows letters, digits and listed symbols. The domain is one or more
		/// dot-separated labels of 1 to 63 letters, digits or hyphens, where no label starts or
		/// ends with a hyphen.
		/// </summary>
		private string validEmailPattern = @"^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$";

		private Dictionary<Control, ValidationType[]> validationTree;

		private bool hasErrors;
		private string message;

		public ControlValueValidator() {
			illegalChars = new Regex(illegalCharsPattern);
			validEmail = new Regex(validEmailPattern);
			validationTree = new Dictionary<Control, ValidationType[]>();
		}

		public void AddControl(Control control, params ValidationType[] validations) {
			validationTree.Add(control, validations);
		}

		/// <summary>
		/// With a null target every registered control is checked; otherwise only the matching one
		/// is. hasErrors becomes false only when no rule fails.
		/// </summary>
		public void ValidateControls(Control target = null) {
			foreach(var kv in validationTree) {
				if(target == null || kv.Key == target) {
					var control = kv.Key;
					// Tag must be a string or this cast throws. It serves as the field's display
					// name in every message.
					var key = (string)kv.Key.Tag;
					var value = control.Text;
					var type = control.GetType();
					foreach(var validation in kv.Value) {
						switch(validation) {
							case ValidationType.IllegalChars:
								if(illegalChars.IsMatch(value)) {
									hasErrors = true;
									message = string.Format("{0} must not contain illegal characters:   {1}", key, illegalCharsPattern);
									return;
								}
								break;
							case ValidationType.NonEmpty:
								if(string.IsNullOrEmpty(value)) {
									hasErrors = true;
									message = string.Format("{0} must not be empty", key);
									return;
								}
								break;
							case ValidationType.OptionalContainsValue:
								// The check applies only when the control's exact type is
								// ComboBox, not a subclass. Empty text passes, and any other text
								// must equal one of the items.
								if(type == typeof(ComboBox) && !string.IsNullOrEmpty(value) && !((ComboBox)control).Items.Contains(value)) {
									hasErrors = true;
									message = string.Format("{0} must contain a valid value", key);
									return;
								}
								break;
							// Counts child controls rather than text, for containers that hold one
							// control per entered value.
							case ValidationType.ContainsOneOrMoreChildren:
								if(control.Controls.Count == 0) {
									hasErrors = true;
									message = string.Format("You must enter one or more values for {0}", key);
									return;
								}
								break;
							case ValidationType.ValidEmail:
								if(!validEmail.IsMatch(value)) {
									hasErrors = true;
									message = string.Format("{0} must be a valid email address", key);
									return;
								}
								break;
							case ValidationType.MinCharsEquals6:
								if(value.Length < 6) {
									hasErrors = true;
									message = string.Format("{0} must be at least 6 characters", key);
									return;
								}
								break;
							case ValidationType.MaxCharsEquals15:
								if(value.Length > 15) {
									hasErrors = true;
									message = string.Format("{0} must be no more than 15 characters", key);
									return;
								}
								break;
							case ValidationType.NoSpaces:
								if(value.Contains(' ')) {
									hasErrors = true;
									message = string.Format("{0} must not contain any spaces", key);
									return;
								}
								break;
						}
					}
				}
			}
			hasErrors = false;
		}

		public bool HasErrors() {
			return hasErrors;
		}

		public string GetErrorMessage() {
			return message;
		}
	}
}
