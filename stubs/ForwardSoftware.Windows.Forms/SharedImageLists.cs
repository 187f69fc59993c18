// Stand-in for the shared image lists of the ForwardSoftware.Windows.Forms library used by the
// payroll program (not in this repository). It is a class, and the only type in its namespace.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    public class SharedImageLists : Component
    {
        public SharedImageLists()
        {
        }

        public SharedImageLists(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>A new image list with copies of the source's images, owned by the container.</summary>
        public ImageList NewImageList(IContainer container, ImageList source)
        {
            ImageList list = container != null ? new ImageList(container) : new ImageList();
            if (source != null)
            {
                list.ColorDepth = source.ColorDepth;
                list.ImageSize = source.ImageSize;
                list.TransparentColor = source.TransparentColor;
                foreach (Image image in source.Images)
                    list.Images.Add(image);
            }
            return list;
        }
    }
}
