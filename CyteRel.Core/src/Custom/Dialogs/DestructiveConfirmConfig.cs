/*
 * Extends the Acr.UserDialogs ConfirmConfig with an IsDestructive flag that a dialog presenter can
 * check.
 */
using Acr.UserDialogs;

namespace CyteRel.Core.Custom.Dialogs
{
    public class DestructiveConfirmConfig : ConfirmConfig
    {
        public bool IsDestructive { get; set; }

        public DestructiveConfirmConfig() : base()
        {

        }
    }
}
