/*
 * Creates image-based ButtonX controls on one form, adds each to the form's Controls and to a
 * private list, and can paint all their images into a single bitmap. Every AddButton overload
 * funnels into the Rectangle-plus-handler overload, which sets the bounds, name, three images, a
 * transparent back colour and an optional click handler. Indexers find buttons by list position or
 * by Name. DrawAllButtons paints each button's image at its bounds, either into a new form-sized
 * bitmap or onto one the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GMusicBox
{
    public class BlindButtonManager
    {
        System.Windows.Forms.Form mainForm;

        /// <summary>
        /// Holds buttons in the order they were added, which fixes both the integer indices and the
        /// drawing order.
        /// </summary>
        List<ButtonX> buttons = new List<ButtonX>();

        public BlindButtonManager(Form f)
        {
            mainForm = f;
        }
        /// <summary>
        /// Out-of-range indices throw from the List; the setter swaps only the list entry and
        /// leaves the form's Controls unchanged.
        /// </summary>
        public ButtonX this[int i]
        {
            get { return buttons[i]; }
            set { buttons[i] = value; }
        }
        public ButtonX this[string key]
        {
            // Linear search: with duplicate names the first one added wins, and an unknown name
            // gives null.
            get {
                foreach (ButtonX b in buttons)
                    if (b.Name == key)
                        return b;
                return null;
            }
            // Replaces only the first match; an unknown name changes nothing and adds nothing.
            set
            {
                for (int i = 0; i < buttons.Count; i++)
                    if (buttons[i].Name == key)
                    {
                        buttons[i] = value;
                        return;
                    }
            }
        }
        public ButtonX AddButton(string name, Point location)
        {
            // With no images the button starts empty; setting its NormalImage later sizes it.
            return AddButton(name, new Rectangle(location, Size.Empty));
        }
        public ButtonX AddButton(string name, Point location, System.Drawing.Image normal, System.Drawing.Image enter, System.Drawing.Image down)
        {
            return AddButton(name, location, normal, enter, down, null);
        }
        public ButtonX AddButton(string name, Point location, System.Drawing.Image normal, System.Drawing.Image enter, System.Drawing.Image down, EventHandler clickEvent)
        {
            // The normal image must not be null here, because its Size supplies the button's size.
            return AddButton(name, new Rectangle(location, normal.Size), normal, enter, down, clickEvent);
        }
        public ButtonX AddButton(string name, Rectangle Bounds)
        {
            return AddButton(name, Bounds, null, null, null);
        }
        public ButtonX AddButton(string name, Rectangle Bounds, System.Drawing.Image normal, System.Drawing.Image enter, System.Drawing.Image down)
        {
            return AddButton(name, Bounds, normal, enter, down, null);
        }
        public ButtonX AddButton(string name, Rectangle Bounds, System.Drawing.Image normal, System.Drawing.Image enter, System.Drawing.Image down, EventHandler clickEvent)
        {
            ButtonX newButton = new ButtonX();
            newButton.Location = Bounds.Location;
            newButton.Size = Bounds.Size;
            newButton.Name = name;
            newButton.NormalImage = normal;
            newButton.EnterImage = enter;
            newButton.DowningImage = down;
            newButton.BackColor = Color.Transparent;
            // A null handler adds no subscription, so the button starts with no click handler.
            newButton.Click += clickEvent;
            mainForm.Controls.Add(newButton);
            buttons.Add(newButton);
            return newButton;
        }
        public Bitmap DrawAllButtons()
        {
            // The new bitmap is the form's Width by Height, and the caller owns it and must
            // dispose it.
            Bitmap b = new Bitmap(mainForm.Width, mainForm.Height);
            Graphics g = Graphics.FromImage(b);
            for (int i = 0; i < buttons.Count; i++)
            {
                // The current Image wins over NormalImage, and a button with neither is skipped.
                // Buttons are drawn in the order they were added, so later ones paint over earlier
                // ones where they overlap.
                if (buttons[i].Image != null)
                    g.DrawImage(buttons[i].Image, new Rectangle(buttons[i].Location, buttons[i].Size));
                else if (buttons[i].NormalImage != null) g.DrawImage(buttons[i].NormalImage, new Rectangle(buttons[i].Location, buttons[i].Size));
            }
            g.Dispose();
            return b;
        }
        public void DrawAllButtons(Bitmap b)
        {
            // Draws over whatever the caller's bitmap already holds without clearing it, so old
            // pixels stay visible under transparent image areas.
            Graphics g = Graphics.FromImage(b);
            for (int i = 0; i < buttons.Count; i++)
            {
                if (buttons[i].Image != null)
                    g.DrawImage(buttons[i].Image, new Rectangle(buttons[i].Location, buttons[i].Size));
                else if (buttons[i].NormalImage != null) g.DrawImage(buttons[i].NormalImage, new Rectangle(buttons[i].Location, buttons[i].Size));
            }
            g.Dispose();
        }
    }
}
