// Stand-in for a DockPanelSuite theme package (ThemeVS2005 and the others are not served here).
// DockPanelSuite 3.x refuses to show a DockContent until DockPanel.Theme is set; this plain theme
// gives it the factories it asks for: captions, tab strips and auto-hide strips drawn with system
// colours. Drag-and-drop docking is not part of it, so it turns end-user docking off.
// Under Mono a docked form that is sized from zero to non-zero while visible recurses until the
// stack overflows, so panes keep a size that leaves their content some room.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            var f = new Factory();
            Extender.DockPaneFactory = f;
            Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneStripFactory = f;
            Extender.AutoHideStripFactory = f;
            Extender.AutoHideWindowFactory = f;
            Extender.DockWindowFactory = f;
            Extender.DockPaneSplitterControlFactory = f;
            Extender.WindowSplitterControlFactory = f;
            Extender.DockOutlineFactory = f;
            Extender.DockIndicatorFactory = f;
            Extender.PaneIndicatorFactory = f;
            Extender.PanelIndicatorFactory = f;
        }

        static int TextHeight(Control c) => c.Font.Height + 8;

        static int TextWidth(Control c, IDockContent content) =>
            TextRenderer.MeasureText(content.DockHandler.TabText ?? "", c.Font).Width + 16;

        class Factory : DockPanelExtender.IDockPaneFactory, DockPanelExtender.IDockPaneCaptionFactory, DockPanelExtender.IDockPaneStripFactory,
            DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
            DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory,
            DockPanelExtender.IWindowSplitterControlFactory, DockPanelExtender.IDockOutlineFactory,
            DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IPaneIndicatorFactory,
            DockPanelExtender.IPanelIndicatorFactory
        {
            public DockPane CreateDockPane(IDockContent content, DockState visibleState, bool show) => new Pane(content, visibleState, show);
            public DockPane CreateDockPane(IDockContent content, FloatWindow floatWindow, bool show) => new Pane(content, floatWindow, show);
            public DockPane CreateDockPane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show) =>
                new Pane(content, previousPane, alignment, proportion, show);
            public DockPane CreateDockPane(IDockContent content, Rectangle floatWindowBounds, bool show) => new Pane(content, floatWindowBounds, show);
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new Caption(pane);
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new PaneStrip(pane);
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new AutoHideStrip(panel);
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) => new AutoHideWindow(panel);
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
            public SplitterBase CreateSplitterControl(ISplitterHost host) => new SplitterBase();

            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
            {
                // This sets a panel property as a side effect when the first dock window is made,
                // overriding whatever the caller set; the library's factories leave
                // AllowEndUserDocking alone.
                dockPanel.AllowEndUserDocking = false;
                return new PlainDockWindow(dockPanel, dockState);
            }

            /// <summary>
            /// The library's themes return the outline and indicators shown while a window is
            /// dragged to dock; here all four throw NotSupportedException, so a drag-dock that
            /// reached them would fail.
            /// </summary>
            public DockOutlineBase CreateDockOutline() => throw new NotSupportedException();
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler h) => throw new NotSupportedException();
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) => throw new NotSupportedException();
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) => throw new NotSupportedException();
        }

        class Pane : DockPane
        {
            public Pane(IDockContent content, DockState visibleState, bool show) : base(content, visibleState, show) { }
            public Pane(IDockContent content, FloatWindow floatWindow, bool show) : base(content, floatWindow, show) { }
            public Pane(IDockContent content, DockPane previousPane, DockAlignment alignment, double proportion, bool show)
                : base(content, previousPane, alignment, proportion, show) { }
            public Pane(IDockContent content, Rectangle floatWindowBounds, bool show) : base(content, floatWindowBounds, show) { }

            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            {
                // With a 13-pixel font, TextHeight is 21, so a pane is never set smaller than 63
                // by 63 pixels, even when the panel asks for 0. The library's panes take the size
                // they are given.
                int min = 3 * TextHeight(this);
                base.SetBoundsCore(x, y, Math.Max(width, min), Math.Max(height, min), specified);
            }

            /// <summary>
            /// A content docked to fill the pane would lie under the caption and the tabs; the
            /// padding keeps it to the content area.
            /// </summary>
            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                int top = 0, bottom = 0;
                foreach (Control c in Controls)
                    if ((c is DockPaneCaptionBase || c is DockPaneStripBase) && c.Visible && c.Height > 0)
                    {
                        if (c.Top == 0) top = Math.Max(top, c.Bottom);
                        else bottom = Math.Max(bottom, Height - c.Top);
                    }
                var padding = new Padding(0, top, 0, bottom);
                if (Padding != padding) Padding = padding;
            }
        }

        class PlainDockWindow : DockWindow
        {
            public PlainDockWindow(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }

        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() => TextHeight(this);

            protected override void OnRefreshChanges() => Invalidate();

            protected override void OnPaint(PaintEventArgs e)
            {
                bool active = DockPane.IsActivated;
                e.Graphics.FillRectangle(active ? SystemBrushes.ActiveCaption : SystemBrushes.ControlDark, ClientRectangle);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle,
                    active ? SystemColors.ActiveCaptionText : SystemColors.ControlLightLight,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }

        class PaneStrip : DockPaneStripBase
        {
            public PaneStrip(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() =>
                Appearance == DockPane.AppearanceStyle.ToolWindow && Tabs.Count <= 1 ? 0 : TextHeight(this);

            /// <summary>
            /// This is left empty, where the library's strips scroll the tab into view. Tabs are
            /// laid out left to right with no limit, so any that go past the strip's width stay
            /// clipped.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { }

            protected override void OnRefreshChanges() => Invalidate();

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int x = 0;
                foreach (var t in Tabs)
                {
                    int w = TextWidth(this, t.Content);
                    if (t == tab) return new Rectangle(x, 0, w, Height);
                    x += w;
                }
                return Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                int i = 0;
                foreach (var t in Tabs)
                {
                    if (GetTabBounds(t).Contains(point)) return i;
                    i++;
                }
                return -1;
            }

            /// <summary>
            /// This returns the whole strip for any index, where the library outlines the tab at
            /// that index.
            /// </summary>
            public override GraphicsPath GetOutline(int index)
            {
                var path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(ClientRectangle));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
                foreach (var t in Tabs)
                {
                    var r = GetTabBounds(t);
                    if (t.Content == DockPane.ActiveContent) e.Graphics.FillRectangle(SystemBrushes.Window, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, t.Content.DockHandler.TabText, Font, r, SystemColors.ControlText);
                }
            }
        }

        /// <summary>
        /// DockPanel gives the strip its whole area and trusts a window region to let the docked
        /// windows show through. Mono ignores regions, so the strip keeps to its left column.
        /// </summary>
        class AutoHideStrip : AutoHideStripBase
        {
            static readonly DockState[] States = new[] { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide };

            public AutoHideStrip(DockPanel panel) : base(panel) { }

            protected override int MeasureHeight() => TextHeight(this);

            protected override void OnRefreshChanges() => Invalidate();

            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            {
                int others = PanesTop.Count + PanesBottom.Count + PanesRight.Count;
                // Only panes on the left: the width becomes one TextHeight, or 0 with none. Any
                // top, right or bottom pane keeps the full width the panel gave.
                if (others == 0)
                    width = PanesLeft.Count == 0 ? 0 : MeasureHeight();
                base.SetBoundsCore(x, y, width, height, specified);
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                foreach (var state in States)
                {
                    var strip = GetTabStripRectangle(state);
                    bool vertical = state == DockState.DockLeftAutoHide || state == DockState.DockRightAutoHide;
                    int pos = 0;
                    foreach (var pane in GetPanes(state))
                        foreach (var t in pane.AutoHideTabs)
                        {
                            int len = TextWidth(this, t.Content);
                            if (t == tab)
                                return vertical ? new Rectangle(strip.X, strip.Y + pos, strip.Width, len)
                                                : new Rectangle(strip.X + pos, strip.Y, len, strip.Height);
                            pos += len;
                        }
                }
                return Rectangle.Empty;
            }

            protected override IDockContent HitTest(Point point)
            {
                foreach (var state in States)
                    foreach (var pane in GetPanes(state))
                        foreach (var t in pane.AutoHideTabs)
                            if (GetTabBounds(t).Contains(point)) return t.Content;
                return null;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
                foreach (var state in States)
                    foreach (var pane in GetPanes(state))
                        foreach (var t in pane.AutoHideTabs)
                        {
                            var r = GetTabBounds(t);
                            e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                            var saved = e.Graphics.Save();
                            var text = new RectangleF(r.X, r.Y, r.Width, r.Height);
                            if (r.Height > r.Width)
                            {
                                e.Graphics.TranslateTransform(r.Right, r.Top);
                                e.Graphics.RotateTransform(90);
                                text = new RectangleF(0, 0, r.Height, r.Width);
                            }
                            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                                e.Graphics.DrawString(t.Content.DockHandler.TabText, Font, SystemBrushes.ControlText, text, format);
                            e.Graphics.Restore(saved);
                        }
            }
        }

        /// <summary>
        /// On Mono the auto-hide window slides out behind the docked windows and its pane keeps the
        /// size it had while sliding; when it has slid out it is brought to the front and its pane
        /// fills it.
        /// </summary>
        class AutoHideWindow : DockPanel.AutoHideWindowControl
        {
            public AutoHideWindow(DockPanel panel) : base(panel) { }

            protected override void OnActiveContentChanged(EventArgs e)
            {
                base.OnActiveContentChanged(e);
                if (ActiveContent == null) return;
                BringToFront();
                ActivePane.Bounds = DisplayingRectangle;
            }
        }
    }
}
