/*
 * An empty window that only loads its XAML layout.
 */
using System.Windows;
using ZOOM_SDK_DOTNET_WRAP;

namespace ZoomProject
{
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }


    }      
}
