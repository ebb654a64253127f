/*
 * Represents one post in a profile detail list, adding the answer text and the user's own answer
 * status, as a label and color, on top of BaseVideoPostCell. The status label and color are
 * computed once in the constructor and stored in fields. A later RaiseAllPropertiesChanged
 * therefore refreshes LblAnswer, which is read live from Post, but leaves the status label and
 * color as first computed.
 */
using System;
using System.Drawing;

using CyteRel.Core.Constants;
using CyteRel.Core.Models;

using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace CyteRel.Core.ViewModels.Tabs.Profile.Cells.Detail
{
    public class ProfileDetailListCell : BaseVideoPostCell
    {
        private string _lblAnswerStatus;
        public string LblAnswerStatus { get => _lblAnswerStatus; set { if (string.Equals(_lblAnswerStatus, value, StringComparison.Ordinal)) { return; } _lblAnswerStatus = value; RaisePropertyChanged(() => LblAnswerStatus); } }

        private Color _answerStatusColor;
        public Color AnswerStatusColor { get => _answerStatusColor; set { if (_answerStatusColor == value) { return; } _answerStatusColor = value; RaisePropertyChanged(() => AnswerStatusColor); } }

        /// <summary>
        /// Shows "Unhacked" for an unanswered post; when IsAnswered is true, Post.Answer must be
        /// non-null.
        /// </summary>
        public string LblAnswer { get => Post.IsAnswered ? Post.Answer.AnswerText : "Unhacked"; }

        public ProfileDetailListCell(INetworkService network, IMvxNavigationService navigation, IAuthenticationService auth, IMvxMessenger messenger, HTTVideoPost post) : base(network, navigation, auth, messenger, post, EAppLocation.PROFILE_DETAIL_LIST)
        {
            SetAnswerStatusValues();
        }

        /// <summary>
        /// With no user answer, or a status outside the three cases, the label stays null and the
        /// color stays Color.Empty.
        /// </summary>
        private void SetAnswerStatusValues()
        {
            if (Post.UserAnswer == null)
            {
                return;
            }

            // Each status maps to a fixed label and palette color, e.g. PENDING gives "Pending" in
            // MainOrange.
            switch (Post.UserAnswer.EAnswerStatus)
            {
                case EAnswerStatus.PENDING:
                    LblAnswerStatus = "Pending";
                    AnswerStatusColor = Constants.Colors.MainOrange;
                    break;
                case EAnswerStatus.CORRECT:
                    LblAnswerStatus = "Correct";
                    AnswerStatusColor = Constants.Colors.BtnCorrect;
                    break;
                case EAnswerStatus.INCORRECT:
                    LblAnswerStatus = "Incorrect";
                    AnswerStatusColor = Constants.Colors.BtnIncorrect;
                    break;
            }
        }
    }
}
