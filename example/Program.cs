/*
 * Prints a controller's name, first picture size and each profile view's file, resource namespace,
 * back colour and icon size, taking an optional skin ID from the first argument.
 */
using System;
using GamersKeyboard;
using Saitek;
using Saitek.Helpers;
using Saitek.Interfaces;

namespace Example
{
    static class Program
    {
        public static void Main(string[] args)
        {
            ControllerBase controller = new Controller();
            IProfileDevice device = (IProfileDevice)controller;
            string skinID = args.Length > 0 ? args[0] : null;
            Console.WriteLine(controller.GetName(skinID));
            Console.WriteLine(controller.GetImage1(skinID).Size);
            // With no argument, the parameterless Views overload is called instead of passing
            // null.
            foreach (ProfileView view in skinID == null ? device.Views() : device.Views(skinID))
            {
                Console.WriteLine(view.ViewFile + " " + view.ResourceNamespace + " " + view.BackColor + " " + view.Icon?.Size);
            }
        }
    }
}
