/*
 * Account sign-up screen. A Create click validates the fields, then runs the server call on a
 * BackgroundWorker. On success the worker stores the user locally; otherwise it records an error
 * string. The completion handler runs on the UI thread, restores the button, and then either shows
 * the error or raises AccountCreationComplete.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sanderling.Models;

namespace Sanderling.Screens
{
    public partial class CreateAccountScreen : UserControl
    {
        /// <summary>
        /// Static, so subscribers hear from any instance.
        /// </summary>
        public static event AccountCreationCompleteEventHandler AccountCreationComplete;

        private ControlValueValidator validator;

        public CreateAccountScreen()
        {
            InitializeComponent();
            flashMessageError1.SetTime(4);
            validator = new ControlValueValidator();
            validator.AddControl(textBoxEmail, ValidationType.ValidEmail);
            // The password must pass all three rules: 6 to 15 characters with no spaces.
            validator.AddControl(textBoxPassword, ValidationType.MinCharsEquals6, ValidationType.MaxCharsEquals15, ValidationType.NoSpaces);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            validator.ValidateControls(null);
            if (validator.HasErrors())
            {
                showError(validator.GetErrorMessage());
                return;
            }

            // The field values are read here on the UI thread, because the worker must not touch
            // controls.
            var email = textBoxEmail.Text;
            var password = textBoxPassword.Text;
            // Set by DoWork and read by RunWorkerCompleted, which runs only after DoWork ends.
            string error = null;
            // Disabling the button blocks a second request while one is running.
            buttonCreate.Enabled = false;
            pictureBoxLoader.Visible = true;

            var worker = new BackgroundWorker();
            worker.DoWork += (s, args) =>
            {
                try
                {
                    var result = Api.CreateUser(email, password);
                    // A result is rejected if it is missing, has a non-positive id, or has a
                    // status that starts with "error" in any case, e.g. Id 0 or Status "Error:
                    // taken".
                    if (result == null || result.Id <= 0 || (result.Status != null && result.Status.StartsWith("error", StringComparison.OrdinalIgnoreCase)))
                    {
                        error = "Could not create the account: " + (result == null ? "no answer" : result.Status);
                        return;
                    }
                    // This is inside the try block, so a local storage failure also shows the
                    // server message.
                    SanderlingUI.LocalStorage.Add(new User { Id = result.Id, Email = email, Syncs = Config.InitialSyncCount });
                }
                catch (Exception)
                {
                    error = "There was a problem contacting the server";
                }
            };
            // InvokeIfRequired keeps the control updates on the UI thread.
            worker.RunWorkerCompleted += (s, args) => this.InvokeIfRequired(() =>
            {
                pictureBoxLoader.Visible = false;
                buttonCreate.Enabled = true;
                if (error != null) showError(error);
                else if (AccountCreationComplete != null) AccountCreationComplete();
            });
            worker.RunWorkerAsync();
        }

        private void showError(string message)
        {
            flashMessageError1.SetMessage(message);
            flashMessageError1.ShowFlashMessage();
        }
    }
}
