/*
 * Lists three results, valued 0 to 2, that an evaluation dialog can return.
 */
namespace Infralution.Licensing
{
    using System.Windows.Forms;

    internal enum EvaluationDialogResult
    {
        Exit = 0,
        Continue = 1,
        InstallLicense = 2
    }
}
