/*
 * Holds one navigation bar entry as public fields: a main title, a tag string, a list of subtitle
 * strings and an image.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SelnoVio.Base.NavMenu
{
    public class NavBarModel
    {
        /// <summary>
        /// Starts the strings empty and the subtitle list empty so callers can read or append
        /// without null checks; the image is not set here and stays null.
        /// </summary>
        public NavBarModel()
        {
            NavbarName = string.Empty;
            NavbarTag = string.Empty;

            NavbarSubName = new List<string> ();
        }
        /// <summary>
        /// 导航栏主标题
        /// </summary>
        public string NavbarName;

        /// <summary>
        /// 匹配ICON
        /// </summary>
        public string NavbarTag;

        /// <summary>
        /// 导航栏子标题
        /// </summary>
        public List <string> NavbarSubName;

        public Image NavbarImage;
    }

}
