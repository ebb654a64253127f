/*
 * Header row that groups answers by status, mapping CORRECT, INCORRECT and PENDING each to a title
 * and a colour.
 */
using System;
using CyteRel.Core.Constants;
using CyteRel.Core.ViewModels.Default;
using MvvmCross.Plugin.Messenger;

namespace CyteRel.Core.ViewModels.Tabs.Feed.Cells
{
    public class PostAnswersListHeaderCell : IPostAnswer
    {
        public EAnswerStatus EAnswerStatus { get; }

        public string LblTitle
        {
            get
            {
                switch (EAnswerStatus)
                {
                    case EAnswerStatus.CORRECT: return "Correct";
                    case EAnswerStatus.INCORRECT: return "Incorrect";
                    case EAnswerStatus.PENDING: return "Pending";
                }

                // Any other status value throws when LblTitle is read, and TitleColor throws the
                // same way in its getter.
                throw new ArgumentOutOfRangeException("Answer status unknown");
            }
        }

        public System.Drawing.Color TitleColor
        {
            get
            {
                switch (EAnswerStatus)
                {
                    case EAnswerStatus.CORRECT: return Colors.BtnCorrect;
                    case EAnswerStatus.INCORRECT: return Colors.BtnIncorrect;
                    case EAnswerStatus.PENDING: return Colors.MainOrange;   
                }

                throw new ArgumentOutOfRangeException("Answer status unknown");
            }
        }

        /// <summary>
        /// The status is fixed at construction, so this row's title and colour never change.
        /// </summary>
        public PostAnswersListHeaderCell(EAnswerStatus eAnswerStatus)
        {
            EAnswerStatus = eAnswerStatus;
        }
    }
}
