// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider, ValidationRule,
// ConditionValidationRule, ConditionOperator and ValidationMode: runs the rule set on a control and shows
// its error text beside it (in Auto mode when the user leaves the control; in Manual mode on Validate()).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Auto, Manual }

    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    public class ValidationRule
    {
        public string ErrorText { get; set; }

        public ErrorType ErrorType { get; set; } = ErrorType.Default;

        public virtual bool Validate(Control control, object value)
        {
            return true;
        }
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            var vacio = value == null || value == System.DBNull.Value || value.ToString().Trim().Length == 0;
            // Operators other than IsBlank and IsNotBlank always pass in this stub. In DevExpress,
            // ConditionValidationRule compares the value against the rule's values for those
            // operators.
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank:
                    return !vacio;
                case ConditionOperator.IsBlank:
                    return vacio;
                default:
                    return true;
            }
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly Dictionary<Control, ValidationRule> reglas = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider errores = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider()
        {
        }

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (!reglas.ContainsKey(control)) control.Validating += (s, e) =>
            {
                if (ValidationMode == ValidationMode.Auto) Validate(control);
            };
            reglas[control] = rule;
        }

        // Runs every rule; true when all hold.
        public bool Validate()
        {
            var valido = true;
            foreach (var control in reglas.Keys)
            {
                valido &= Validate(control);
            }
            return valido;
        }

        public bool Validate(Control control)
        {
            ValidationRule regla;
            if (!reglas.TryGetValue(control, out regla) || regla == null)
            {
                return true;
            }
            var editor = control as BaseEdit;
            var valido = regla.Validate(control, editor != null ? editor.EditValue : control.Text);
            // The rule's ErrorType is ignored here, so every failed rule shows the same plain
            // ErrorProvider icon.
            errores.SetError(control, valido ? string.Empty : regla.ErrorText);
            return valido;
        }
    }
}
