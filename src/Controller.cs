/*
 * Supplies a keyboard device's profile views, display name and pictures from bitmaps and icons
 * embedded in the executing assembly under per-skin resource namespaces. Views builds a namespace
 * from the skin ID, falls back to the default skin when no resources exist there, then requests a
 * bitmap view and a grid view, keeping only those that load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using Saitek;
using Saitek.Helpers;
using Saitek.Interfaces;
using Microsoft.Win32;

namespace GamersKeyboard
{
    public class Controller : ControllerBase, IProfileDevice
    {
        private const string defaultSkinID = "_9a81c564_ed3f_41e0_b03e_5af8a9eb1148";
        private const string Namespace = "GamersKeyboard";

        [CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views()
        {
            return Views(defaultSkinID);
        }

		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views(string skinID)
        {
            List<IProfileView> toReturn = new List<IProfileView>();
            string skinNamespace;
            if (skinID == string.Empty || skinID == null)
            {
                skinID = defaultSkinID;
                skinNamespace = Namespace + ".";
            }
            else
            {
                // Non-default skins get an underscore before the ID and hyphens become
                // underscores, so "ab-cd" gives "GamersKeyboard._ab_cd".
                skinNamespace = Namespace + "._";
            }
            skinNamespace = skinNamespace + skinID.Replace('-', '_');
            ViewInterface viewInterface = new ViewInterface(Assembly.GetExecutingAssembly(), skinNamespace);
            // When the assembly holds no resources under that namespace, the default skin's
            // namespace is used instead.
            if (!viewInterface.IsValidResource)
            {
                skinNamespace = Namespace + "." + defaultSkinID;
            }

            toReturn.Clear();

			IProfileView view = ViewHelpers.GetInitializedView("BmpView.dll", skinNamespace, null, skinNamespace + ".keyboard.ico");
			if (view != null)
            {
                view.BackColor = Color.Black;
                toReturn.Add(view);
            }
			view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
			if (view != null)
				toReturn.Add(view);
			return new ReadOnlyCollection<IProfileView>(toReturn);
        }

        public override string GetName(string skinID)
        {
            return "Gamers Keyboard";
        }
        public override Bitmap GetImage1(string skinID)
        {
            // The base image remains the result when the embedded PNG cannot be opened.
            Bitmap image = base.GetImage1(skinID);
            // The skinID argument is ignored here, so every skin shows the default skin's picture.
            string skinNamespace = Namespace + "." + defaultSkinID;
            Stream imageStream = GeneralHelpers.OpenAssemblyStream(skinNamespace + ".gamers_keyboard_main.png", Assembly.GetExecutingAssembly());
            if (imageStream != null)
            {
                image = new Bitmap(imageStream);
            }
            return image;
        }

        public override Bitmap GetImage2(string skinID)
        {
            // The second image is always the same picture as the first.
            return GetImage1(skinID);
        }
    }
}
