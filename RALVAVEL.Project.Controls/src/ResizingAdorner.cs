using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Adorner the DesignCanvas puts on its selected element: a thumb on each corner that resizes
    /// the element. The top and left thumbs also move the element so the opposite edge stays put.
    /// An element that implements IResizeProvider and refuses gets no thumbs; one that implements
    /// IAspectLockProvider and locks keeps its width to height ratio.
    /// </summary>
    public class ResizingAdorner : Adorner
    {
        /// <summary>
        /// These stay null when the element refuses resizing. ArrangeOverride checks topLeft to
        /// detect that case.
        /// </summary>
        Thumb topLeft, topRight, bottomLeft, bottomRight;

        VisualCollection visualChildren;

        public ResizingAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            visualChildren = new VisualCollection(this);

            IResizeProvider rp = adornedElement as IResizeProvider;
            if (rp != null && rp.CanResize() == false)
                return;

            BuildAdornerCorner(ref topLeft, Cursors.SizeNWSE);
            BuildAdornerCorner(ref topRight, Cursors.SizeNESW);
            BuildAdornerCorner(ref bottomLeft, Cursors.SizeNESW);
            BuildAdornerCorner(ref bottomRight, Cursors.SizeNWSE);

            bottomLeft.DragDelta += new DragDeltaEventHandler(HandleBottomLeft);
            bottomRight.DragDelta += new DragDeltaEventHandler(HandleBottomRight);
            topLeft.DragDelta += new DragDeltaEventHandler(HandleTopLeft);
            topRight.DragDelta += new DragDeltaEventHandler(HandleTopRight);
        }

        bool LockAspect
        {
            get
            {
                IAspectLockProvider ap = AdornedElement as IAspectLockProvider;
                return ap != null && ap.LockAspectRatio();
            }
        }

        /// <summary>
        /// dx and dy are growth in width and height. The handlers negate the drag on the top and
        /// left edges, where moving outward is negative. With moveLeft, Canvas.Left shifts by the
        /// width change so the right edge stays fixed: growing from 100 to 120 moves Left back by
        /// 20.
        /// </summary>
        void Resize(double dx, double dy, bool moveLeft, bool moveTop)
        {
            FrameworkElement adornedElement = AdornedElement as FrameworkElement;
            if (adornedElement == null)
                return;

            EnforceSize(adornedElement);

            double oldWidth = adornedElement.Width;
            double oldHeight = adornedElement.Height;

            // Width and height never drop below 1.
            double width = Math.Max(oldWidth + dx, 1);
            double height = Math.Max(oldHeight + dy, 1);

            // The larger drag component drives the resize, and the other side follows the old
            // ratio. For 200x100 with dx 20, the width becomes 220 and the height 110. The
            // positive-size check keeps the ratio from dividing by zero.
            if (LockAspect && oldWidth > 0 && oldHeight > 0)
            {
                double ratio = oldWidth / oldHeight;
                if (Math.Abs(dx) >= Math.Abs(dy))
                    height = Math.Max(width / ratio, 1);
                else
                    width = Math.Max(height * ratio, 1);
            }

            // The final width and height are used here, not dx and dy, so the opposite edge stays
            // put even when the minimum or the aspect lock changed the size.
            if (moveLeft)
                Canvas.SetLeft(adornedElement, Canvas.GetLeft(adornedElement) - (width - oldWidth));
            if (moveTop)
                Canvas.SetTop(adornedElement, Canvas.GetTop(adornedElement) - (height - oldHeight));

            adornedElement.Width = width;
            adornedElement.Height = height;
        }

        void HandleBottomRight(object sender, DragDeltaEventArgs args)
        {
            Resize(args.HorizontalChange, args.VerticalChange, false, false);
        }

        void HandleTopRight(object sender, DragDeltaEventArgs args)
        {
            Resize(args.HorizontalChange, -args.VerticalChange, false, true);
        }

        void HandleTopLeft(object sender, DragDeltaEventArgs args)
        {
            Resize(-args.HorizontalChange, -args.VerticalChange, true, true);
        }

        void HandleBottomLeft(object sender, DragDeltaEventArgs args)
        {
            Resize(-args.HorizontalChange, args.VerticalChange, true, false);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            if (topLeft == null)
                return finalSize;

            double desiredWidth = AdornedElement.DesiredSize.Width;
            double desiredHeight = AdornedElement.DesiredSize.Height;
            double adornerWidth = this.DesiredSize.Width;
            double adornerHeight = this.DesiredSize.Height;

            // Each thumb is centred on a corner of the element's desired size by offsetting it
            // half its size.
            topLeft.Arrange(new Rect(-adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight));
            topRight.Arrange(new Rect(desiredWidth - adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight));
            bottomLeft.Arrange(new Rect(-adornerWidth / 2, desiredHeight - adornerHeight / 2, adornerWidth, adornerHeight));
            bottomRight.Arrange(new Rect(desiredWidth - adornerWidth / 2, desiredHeight - adornerHeight / 2, adornerWidth, adornerHeight));

            return finalSize;
        }

        /// <summary>
        /// The thumb is passed by ref so the field itself is assigned. An existing thumb is left as
        /// it is.
        /// </summary>
        void BuildAdornerCorner(ref Thumb cornerThumb, Cursor customizedCursor)
        {
            if (cornerThumb != null) return;

            cornerThumb = new Thumb();

            cornerThumb.Cursor = customizedCursor;
            cornerThumb.Height = cornerThumb.Width = 8;
            cornerThumb.Opacity = 0.60;
            cornerThumb.Background = new SolidColorBrush(Colors.MediumBlue);

            visualChildren.Add(cornerThumb);
        }

        // An element without an explicit size takes its rendered size before the first resize.
        void EnforceSize(FrameworkElement adornedElement)
        {
            if (adornedElement.Width.Equals(Double.NaN))
                adornedElement.Width = adornedElement.DesiredSize.Width;
            if (adornedElement.Height.Equals(Double.NaN))
                adornedElement.Height = adornedElement.DesiredSize.Height;
        }

        /// <summary>
        /// The thumbs are the only visual children, and the collection is empty when resizing is
        /// refused.
        /// </summary>
        protected override int VisualChildrenCount { get { return visualChildren.Count; } }
        protected override Visual GetVisualChild(int index) { return visualChildren[index]; }
    }
}
