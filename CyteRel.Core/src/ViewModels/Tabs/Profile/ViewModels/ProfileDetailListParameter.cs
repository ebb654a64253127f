/*
 * Holds what a profile detail list needs: a title and an empty-list label, both fixed at
 * construction, and a Child that can be replaced later.
 */
using CyteRel.Core.Models;

namespace CyteRel.Core.ViewModels.Tabs.Profile.ViewModels
{
    public class ProfileDetailListParameter
    {
        //Props
        public string Title { get; }

        public ProfileDetailChild Child { get; set; }

        public string LblNoItems { get; }

        //Constructor
        public ProfileDetailListParameter(string title, ProfileDetailChild child, string lblNoItems)
        {
            Title = title;
            Child = child;
            LblNoItems = lblNoItems;
        }
    }
}
