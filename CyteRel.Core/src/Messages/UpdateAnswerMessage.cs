using CyteRel.Core.Models;
using MvvmCross.Plugin.Messenger;

namespace CyteRel.Core.Messages
{
    /// <summary>
    /// The poster gave an answer a new status.
    /// </summary>
    public class UpdateAnswerMessage : MvxMessage
    {
        public HTTAnswerMerged Answer { get; }
        public EAnswerStatus NewStatus { get; }

        public UpdateAnswerMessage(object sender, HTTAnswerMerged answer, EAnswerStatus newStatus) : base(sender)
        {
            Answer = answer;
            NewStatus = newStatus;
        }
    }

    /// <summary>
    /// The feed's sound was muted or unmuted.
    /// </summary>
    public class SoundToggledMessage : MvxMessage
    {
        public SoundToggledMessage(object sender) : base(sender)
        {
        }
    }
}
