/*
 * Provides OK and Cancel buttons for an edit form and runs the view model's OkCommand or
 * CancelCommand on click. Setting ViewModel enables OK only for an editable model and registers
 * both buttons as the form's accept and cancel buttons, so Enter and Esc trigger them. Before OK
 * runs, the bindings along the focused control chain are written to their sources. An exception
 * from either command is shown in a message box instead of propagating.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Кнопки карточки: "ОК" сохраняет и закрывает, "Отмена" закрывает без сохранения
    /// </summary>
    public class EditFormButtonsControl : XtraUserControl
    {
        private readonly SimpleButton _okButton;
        private readonly SimpleButton _cancelButton;
        private IAbstractEditViewModel _viewModel;

        public EditFormButtonsControl()
        {
            _okButton = new SimpleButton { Text = "ОК", Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            _cancelButton = new SimpleButton { Text = "Отмена", Width = 90, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            _okButton.Click += (sender, e) =>
            {
                // Поле ввода с фокусом отдаёт значение в привязку до сохранения, как при его проверке.
                WriteActiveBindings(FindForm());
                Run(_viewModel.OkCommand);
            };
            _cancelButton.Click += (sender, e) => Run(_viewModel.CancelCommand);
            Controls.Add(_okButton);
            Controls.Add(_cancelButton);
        }

        /// <summary>
        /// Модель представления карточки
        /// </summary>
        public IAbstractEditViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
                _okButton.Enabled = value != null && !value.IsReadOnly;
                // FindForm gives null until the control is placed on a form. If ViewModel is set
                // before that, Enter and Esc are not wired to the buttons.
                var form = FindForm();
                if (form != null)
                {
                    form.AcceptButton = _okButton;
                    form.CancelButton = _cancelButton;
                }
            }
        }

        /// <summary>
        /// Кнопка "ОК" для форм, которые сами назначают ей действие
        /// </summary>
        public SimpleButton btnOk
        {
            get
            {
                return _okButton;
            }
        }

        /// <summary>
        /// Кнопка "Отмена" для форм, которые сами назначают ей действие
        /// </summary>
        public SimpleButton btnCancel
        {
            get
            {
                return _cancelButton;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Buttons are right-aligned at the top. With a width of 400, Cancel sits at x=302 and
            // OK at x=206.
            _cancelButton.Location = new System.Drawing.Point(Width - _cancelButton.Width - 8, 6);
            _okButton.Location = new System.Drawing.Point(_cancelButton.Left - _okButton.Width - 6, 6);
        }

        /// <summary>
        /// Follows ActiveControl down through nested containers and writes the bindings of each
        /// control on the focus path. For example, form → panel → text box writes the bindings of
        /// the panel and of the text box.
        /// </summary>
        private static void WriteActiveBindings(ContainerControl container)
        {
            var control = container == null ? null : container.ActiveControl;
            if (control == null)
            {
                return;
            }
            foreach (System.Windows.Forms.Binding binding in control.DataBindings)
            {
                binding.WriteValue();
            }
            WriteActiveBindings(control as ContainerControl);
        }

        private void Run(System.Windows.Input.ICommand command)
        {
            // Without a view model a click does nothing.
            if (_viewModel == null)
            {
                return;
            }
            try
            {
                command.Execute(null);
            }
            catch (Exception exception)
            {
                // The message includes the exception's full message.
                MessageBox.Show(this, "Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(exception), "ИС", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
