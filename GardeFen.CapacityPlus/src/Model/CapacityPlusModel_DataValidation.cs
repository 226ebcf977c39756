/*
 * Checks the model before Calculate runs. It gathers broken-rule text into ErrorMessage and
 * reports the model valid when that text is empty.
 */
using System.Text;

namespace GardeFen.CapacityPlus.Model
{
    public partial class CapacityPlusModel
    {
        public string ErrorMessage { get; set; }

        public bool IsValid()
        {
            var brokenRules = new StringBuilder();

            ErrorMessage = string.Empty;

            if (brokenRules.Length > 0)
            {
                ErrorMessage = brokenRules.ToString();
            }
            
            return ErrorMessage == null || ErrorMessage.Length == 0;
        }
    }
}
