/*
 * Accepts passwords of 7 to 15 characters inclusive and otherwise returns false with a Spanish
 * message; a null password throws.
 */
namespace RENTENOR.Services.Helpers
{
    public class PasswordValidatorHelper
    {
        public static bool HasValidLength(string password, out string message)
        {
            message = string.Empty;
            var flag = true;
            if (password.Length < 7 || password.Length > 15)
            {
                message = "La contraseña debe tener entre 7 y 15 caracteres";
                flag = false;
            }
            return flag;
        }
    }
}
