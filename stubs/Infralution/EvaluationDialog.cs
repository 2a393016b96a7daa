// Stand-in for the licensing library's EvaluationDialog (Infralution.Licensing), which refuses every key:
// it only says that no licence is installed and answers Exit.
namespace Infralution.Licensing
{
    using System;

    internal class EvaluationDialog
    {
        private string _productName;

        public EvaluationDialog(string productName, string evaluationParameters)
        {
            this._productName = productName;
        }

        /// <summary>Prints that no licence is installed and answers Exit; nothing is asked.</summary>
        public EvaluationDialogResult ShowDialog()
        {
            Console.WriteLine(this._productName + ": no licence is installed (evaluation).");
            return EvaluationDialogResult.Exit;
        }
    }
}
