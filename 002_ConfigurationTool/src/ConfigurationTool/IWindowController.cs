/*
 * Declares the parameterless save delegate the app subscribes with, an IP-address save delegate,
 * and a window-controller contract.
 */
using System;
using Minoza.Foundation;

namespace ConfigurationTool
{
    public delegate void SaveConfiguration();
    public delegate void SaveNetworkConfiguration(string ipAddress);

    interface IWindowController
    {
        Nullable<bool> Result { get; }
        void ShowWindow();
    }

}
