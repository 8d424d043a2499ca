/*
 * Maps a MessageDialogIcon value to a ControlTemplate looked up in SharedResources by resource
 * key. Each instance resolves all seven templates once, at construction, and Get only picks a
 * stored field, so repeated calls return the same objects.
 */
using System.Windows;
using System.Windows.Controls;
using PeldeDex.Wpf.Controls;

namespace PeldeDex.CommonControls.UI.DialogService
{
    public class MessageDialogIconTemplateProvider
    {
        /// <summary>
        /// The none and information fields share the "Icon_Info" key, and warning and exclamation
        /// share "Icon_Warning", so each pair shows one icon. The as cast yields null when a
        /// resource is not a ControlTemplate.
        /// </summary>
        private ControlTemplate _noneTemplate = (SharedResources.GetResource("Icon_Info") as ControlTemplate);
        private ControlTemplate _informationTemplate = (SharedResources.GetResource("Icon_Info") as ControlTemplate);
        private ControlTemplate _successTemplate = (SharedResources.GetResource("Icon_Success") as ControlTemplate);
        private ControlTemplate _warningTemplate = (SharedResources.GetResource("Icon_Warning") as ControlTemplate);
        private ControlTemplate _errorTemplate = (SharedResources.GetResource("Icon_Error") as ControlTemplate);
        private ControlTemplate _questionTemplate = (SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate);
        private ControlTemplate _exclamationTemplate = (SharedResources.GetResource("Icon_Warning") as ControlTemplate);

        public ControlTemplate Get(MessageDialogIcon icon) {
            // Any unlisted value, including an undefined number cast to the enum, falls to the
            // discard arm and gets the info-keyed none template.
            return icon switch {
                MessageDialogIcon.Success => _successTemplate,
                MessageDialogIcon.Information => _informationTemplate,
                MessageDialogIcon.Warning => _warningTemplate,
                MessageDialogIcon.Error => _errorTemplate,
                MessageDialogIcon.Question => _questionTemplate,
                MessageDialogIcon.Exclamation => _exclamationTemplate,
                _ => _noneTemplate
            };
        }
    }
}
