/*
 * Drives the house editor: the shop lists pick a group and item, PbHouse_Paint draws a 19 by 19
 * grid of 25-pixel cells with floors, furniture, walls and a preview of the pending action, and
 * PbHouse_MouseDown applies that action to currentHouse. Paint and click share state.
 * PbHouse_MouseMove turns the pointer into the cell ptHousePos and invalidates, the paint pass
 * then sets bolSelectionOK, and the next left click acts only if that flag allows it. Buying reads
 * and writes the user's vocable points in the SQLite users table, and edits outside admin mode are
 * saved through HouseSerializer. Furniture is recorded on its anchor cell, while every cell it
 * covers is blocked and points back to that anchor through BlockedByItemFrom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using VocabularyGamer.lng;

namespace VocabularyGamer
{
    public partial class VocabularyGamerForm : Form
    {
        #region Buying House Items
        /// <summary>
        /// Refreshes shopping items
        /// </summary>
        private void BtnRefreshShopItems_Click(object sender, EventArgs e)
        {
            // Items are rebuilt from scratch so the list matches the selected group; with no group
            // selected the list stays empty.
            LVShopItems.Items.Clear();
            if (LVShopGroups.SelectedIndices.Count > 0)
            {
                // List item i takes image index i, so this relies on the group's Items and
                // ItemImages lists lining up by position.
                for (int i = 0; i < shop.groups[LVShopGroups.SelectedIndices[0]].Items.Count; i++)
                {
                    // The custom format groups the price's digits in threes separated by spaces,
                    // and its final 0 makes a price of zero show as 0.
                    LVShopItems.Items.Add(shop.groups[LVShopGroups.SelectedIndices[0]].Items[i].Price.ToString("### ### ### ### ##0") + "VP - " + shop.groups[LVShopGroups.SelectedIndices[0]].Items[i].Name);
                    LVShopItems.Items[i].ToolTipText = shop.groups[LVShopGroups.SelectedIndices[0]].Items[i].Description;

                    // A fresh 32x32 image list gets a thumbnail for every image of the group and
                    // is assigned before the item's ImageIndex is set.
                    ImageList il = new ImageList();
                    il.ImageSize = new Size(32, 32);
                    for (int j = 0; j < shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages.Count; j++)
                    {
                        // Scales to 32 pixels wide keeping the aspect ratio, using integer
                        // arithmetic before the float assignment; if that is taller than 32 it
                        // scales to 32 high instead. For a 64x128 image height is 32*128/64 = 64,
                        // so width becomes 64*32/128 = 16 and height 32.
                        float height = 32 * shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[j].Height / shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[j].Width;
                        float width = 32;
                        if (height > 32)
                        {
                            width = shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[j].Width * 32 / shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[j].Height;
                            height = 32;
                        }
                        // Each thumbnail is padded onto a 32x32 canvas filled with the list's
                        // background colour, drawn from the top-left corner and framed in gray, so
                        // every image fits the list's fixed size.
                        Bitmap bm = new Bitmap(32, 32, shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[j].PixelFormat);
                        Graphics gr = Graphics.FromImage(bm);
                        using (SolidBrush brush = new SolidBrush(LVShopItems.BackColor)) gr.FillRectangle(brush, 0, 0, 32, 32);
                        gr.DrawImage(shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[j], 0, 0, width, height);
                        gr.DrawRectangle(Pens.Gray, 0, 0, 31, 31);
                        gr.Dispose();
                        il.Images.Add(bm);
                    }
                    LVShopItems.LargeImageList = il;
                    LVShopItems.Items[i].ImageIndex = i;
                }
                // Selecting the first item gives the paint preview and the buy handler a valid
                // item index right after the group changes.
                if (LVShopItems.Items.Count > 0) LVShopItems.Items[0].Selected = true;
            }
        }
        /// <summary>
        /// Refreshes shopping groups
        /// </summary>
        private void BtnRefreshShopGroups_Click(object sender, EventArgs e)
        {
            // Groups are listed in the order of shop.groups, so a selected index doubles as the
            // group index used throughout the editor.
            LVShopGroups.Items.Clear();
            for (int i = 0; i < shop.groups.Count; i++)
            {
                LVShopGroups.Items.Add(shop.groups[i].Name);
            }
        }
        /// <summary>
        /// shows houses which are avaliable to buy
        /// </summary>
        private void LVShopGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshing first keeps LVShopItems in step with the new group before the buy
            // controls are adjusted.
            BtnRefreshShopItems_Click(this, null);
            // Outside admin mode, group 0 swaps the normal Buy button for the new-house name box
            // and BtnBuyHouse; every other group restores the normal buy controls.
            if (LVShopGroups.SelectedIndices.Count > 0 && !bolAdminMode)
                if (LVShopGroups.SelectedIndices[0] == 0)
                {
                    // The visibility checks keep the 50-pixel resize from stacking when the same
                    // kind of group is picked twice, so the height changes only when the controls
                    // actually appear or disappear.
                    if (!TBNewHouseName.Visible) splitContainer1.Height -= 50;
                    TBNewHouseName.Show();
                    LblNewHouseName.Show();
                    BtnBuyHouse.Show();
                    BtnBuy.Enabled = false;
                }
                else
                {
                    if (TBNewHouseName.Visible) splitContainer1.Height += 50;
                    TBNewHouseName.Hide();
                    LblNewHouseName.Hide();
                    BtnBuyHouse.Hide();
                    BtnBuy.Enabled = true;
                }
        }
        #endregion

        #region House Editing
        /// <summary>
        /// Closes the database connection
        /// </summary>
        private void VocabularyGamerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared SQLite connection used by the buy handler stays open for the form's
            // lifetime and is closed here.
            connection.Close();
        }
        /// <summary>
        /// Paints the house on the PictureBox PbHouse
        /// </summary>
        private void PbHouse_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a house is loaded, and bolSelectionOK then keeps its last
            // value.
            if (currentHouse != null)
            {
                Image img = new Bitmap(1, 1);
                // Layers are drawn back to front: background, floors, furniture, walls, admin
                // blockers, then cursor and preview, so later layers cover earlier ones.
                e.Graphics.DrawImage(currentHouse.BackgroundImg, 0, 0);

                // Cell (i, j) covers pixels i*25 to i*25+24; floor tiles come from the images of
                // shop group 2, indexed by FloorIndex.
                for (int j = 0; j < 19; j++) //draw floors
                    for (int i = 0; i < 19; i++)
                        if (currentHouse.HouseFields[i, j].FloorIndex != -1)
                        {
                            // A copy is drawn and disposed so the shop's own image objects are not
                            // changed.
                            img = new Bitmap(shop.groups[2].ItemImages[currentHouse.HouseFields[i, j].FloorIndex]);
                            e.Graphics.DrawImage(img, i * 25, j * 25);
                            img.Dispose();
                        }
                Pen pen = new Pen(Brushes.Black, 2);
                Pen errorPen = new Pen(Brushes.Red, 1);
               
                // Only cells with both ItemGroup and ItemIndex set are drawn; PlaceNormalItem
                // writes these on the anchor cell alone, so a multi-cell image is drawn once from
                // its top-left cell and spreads over the rest of its footprint.
                for (int j = 0; j < 19; j++) //draw items
                    for (int i = 0; i < 19; i++)
                        if (currentHouse.HouseFields[i, j].ItemGroup != -1 && currentHouse.HouseFields[i, j].ItemIndex != -1)
                        {
                            // The copy is rotated rather than the shop image, since RotateFlip
                            // changes the bitmap in place; Rotated counts quarter turns clockwise,
                            // with 0 meaning unrotated.
                            img = new Bitmap(shop.groups[currentHouse.HouseFields[i, j].ItemGroup].ItemImages[currentHouse.HouseFields[i, j].ItemIndex]);
                            switch (currentHouse.HouseFields[i, j].Rotated)
                            {
                                case 1:
                                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                    break;
                                case 2:
                                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                    break;
                                case 3:
                                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                    break;
                            }
                            e.Graphics.DrawImage(img, i * 25, j * 25);
                            img.Dispose();
                        }


                for (int j = 0; j < 19; j++) //draw walls
                    for (int i = 0; i < 19; i++)
                    {
                        // WallX is a vertical line on the cell's right edge and WallY a horizontal
                        // line on its bottom edge; for cell (2, 3) WallX runs from (75, 75) to
                        // (75, 100).
                        if (currentHouse.HouseFields[i, j].WallX) e.Graphics.DrawLine(pen, (i + 1) * 25, j * 25, (i + 1) * 25, (j + 1) * 25);
                        if (currentHouse.HouseFields[i, j].WallY) e.Graphics.DrawLine(pen, i * 25, (j + 1) * 25, (i + 1) * 25, (j + 1) * 25);
                    }
                // Blockers are shown only in admin mode, as a small red dot centred in each
                // blocked cell.
                if (bolAdminMode) //draw blockers
                    for (int j = 0; j < 19; j++)
                        for (int i = 0; i < 19; i++)
                        {
                            if (currentHouse.HouseFields[i, j].Blocked) e.Graphics.FillEllipse(Brushes.Red, i * 25 + 10, j * 25 + 10, 5, 5);
                        }

                // Blocker tools and the recycle and move modes outline the hovered cell in yellow;
                // the recycle and move branches below may draw over it.
                if (CbAddBlocker.Checked || CbRemoveBlocker.Checked || BtnRecycle.Checked || RbMoveItem.Checked) //draw yellow square where cursor is
                {
                    errorPen.Color = Color.Yellow;
                    e.Graphics.DrawRectangle(errorPen, ptHousePos.X * 25, ptHousePos.Y * 25, 24, 24);
                }

                // Each pass starts valid and the checks below clear it; PbHouse_MouseDown reads
                // the result on the next click, so a click acts on the state of the last paint.
                bolSelectionOK = true;

                // Buy mode, or move mode while an item is held, previews the selected shop item at
                // the cursor.
                if (BtnBuy.Checked || (RbMoveItem.Checked && bolItemGrabbed))
                {
                    if (LVShopGroups.SelectedIndices.Count > 0 && LVShopItems.SelectedIndices.Count > 0)
                    {
                        // Groups above 1 get a picture preview; group 2 (floors) is never rotated,
                        // the others follow intItemRotation.
                        if (LVShopGroups.SelectedIndices[0] > 1)
                        {
                            img = new Bitmap(shop.groups[LVShopGroups.SelectedIndices[0]].ItemImages[LVShopItems.SelectedIndices[0]]);

                            if (LVShopGroups.SelectedIndices[0] != 2)
                            {
                                switch (intItemRotation)
                                {
                                    case 1:
                                        img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        break;
                                    case 2:
                                        img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                        break;
                                    case 3:
                                        img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        break;
                                }
                            }
                            // DrawImageUnscaled keeps the image at its own pixel size, so an image
                            // spanning several cells shows its real footprint.
                            e.Graphics.DrawImageUnscaled(img, ptHousePos.X * 25, ptHousePos.Y * 25);
                            img.Dispose();
                        }
                        else
                            if (LVShopGroups.SelectedIndices[0] == 1)
                            {
                                // Item 0 of group 1 is previewed as an x-wall on the right edge
                                // and item 1 as a y-wall on the bottom edge, drawn thicker and
                                // green unless refused.
                                pen.Color = Color.Green;
                                pen.Width = 3;
                                if (LVShopItems.SelectedIndices[0] == 0)//x-walls
                                {
                                    try
                                    {
                                        // The wall is refused when the hovered cell is blocked and
                                        // its right neighbour has the same anchor, meaning both
                                        // cells belong to one item the wall would split. At the
                                        // right border X+1 is 19, the lookup throws and the catch
                                        // leaves the preview green.
                                        if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Blocked && currentHouse.HouseFields[ptHousePos.X + 1, ptHousePos.Y].BlockedByItemFrom == currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom)
                                        {
                                            bolSelectionOK = false;
                                            pen.Color = Color.Red;
                                        }
                                    }
                                    catch { }
                                    e.Graphics.DrawLine(pen, (ptHousePos.X + 1) * 25 - 1, ptHousePos.Y * 25, (ptHousePos.X + 1) * 25 - 1, (ptHousePos.Y + 1) * 25);
                                }
                                else
                                    if (LVShopItems.SelectedIndices[0] == 1)//y-walls
                                    {
                                        try
                                        {
                                            // Same rule for the bottom edge: the cell below must
                                            // not belong to the same item as the hovered cell.
                                            if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Blocked && currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y + 1].BlockedByItemFrom == currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom)
                                            {
                                                bolSelectionOK = false;
                                                pen.Color = Color.Red;
                                            }
                                        }
                                        catch { }
                                        e.Graphics.DrawLine(pen, ptHousePos.X * 25, (ptHousePos.Y + 1) * 25 - 1, (ptHousePos.X + 1) * 25, (ptHousePos.Y + 1) * 25 - 1);
                                    }
                            }
                        // Quarter turns 1 and 3 swap the item's Size axes; a 2 by 3 item turned
                        // once covers 3 columns and 2 rows.
                        int bitX, bitY;
                        if (intItemRotation == 1 || intItemRotation == 3)
                        {
                            bitX = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.Y;
                            bitY = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.X;
                        }
                        else
                        {
                            bitX = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.X;
                            bitY = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.Y;
                        }
                        // Only floors and furniture get the per-cell footprint check; houses and
                        // walls skip it.
                        if (LVShopGroups.SelectedIndices[0] != 1 && LVShopGroups.SelectedIndices[0] != 0)
                        {
                            bool bolBorderError = false;
                            // The last covered cell must stay within index 18. A 3-wide item at X
                            // = 17 reaches 17 + 3 - 1 = 19, so the whole footprint turns red.
                            // Floors are exempt from this test.
                            if ((ptHousePos.X + bitX - 1 > 18 || ptHousePos.Y + bitY - 1 > 18) && LVShopGroups.SelectedIndices[0] != 2)//border error
                            {
                                errorPen.Color = Color.Red;
                                bolSelectionOK = false;
                                bolBorderError = true;
                            }

                            for (int j = 0; j < bitY; j++)
                                for (int i = 0; i < bitX; i++)
                                {
                                    try
                                    {
                                        // A cell is refused if it is blocked, or if it has a wall
                                        // on an edge shared with another footprint cell; walls on
                                        // the footprint's outer right and bottom edges are
                                        // allowed. Floors ignore all of this.
                                        if ((currentHouse.HouseFields[ptHousePos.X + i, ptHousePos.Y + j].Blocked || 
                                            (i != bitX - 1 && currentHouse.HouseFields[ptHousePos.X + i, ptHousePos.Y + j].WallX) ||
                                            (j != bitY - 1 && currentHouse.HouseFields[ptHousePos.X + i, ptHousePos.Y + j].WallY)) && LVShopGroups.SelectedIndices[0] != 2)
                                        {
                                            errorPen.Color = Color.Red;
                                            bolSelectionOK = false;
                                        }
                                        else
                                            if (!bolBorderError) errorPen.Color = Color.Green;
                                        // Cells past the grid edge make the field lookup throw, so
                                        // the catch skips them and they are not outlined.
                                        e.Graphics.DrawRectangle(errorPen, (ptHousePos.X + i) * 25, (ptHousePos.Y + j) * 25, 24, 24);
                                    }
                                    catch { }
                                }
                        }
                    }
                    else
                    {
                        // Without both a group and an item selected only the hovered cell is
                        // outlined, and bolSelectionOK stays true.
                        errorPen.Color = Color.Yellow;
                        e.Graphics.DrawRectangle(errorPen, ptHousePos.X * 25, ptHousePos.Y * 25, 24, 24);
                    }
                }
                else
                    if (BtnRecycle.Checked || (RbMoveItem.Checked && !bolItemGrabbed)) //case recycling item|grabbing item
                    {
                        // Recycle mode, and move mode before grabbing, start invalid and turn
                        // valid only when the hovered cell holds something removable.
                        bolSelectionOK = false;
                        // Which kind of object counts is chosen by the selected shop group, not by
                        // what sits in the hovered cell.
                        if (LVShopGroups.SelectedIndices.Count > 0)
                            if (LVShopGroups.SelectedIndices[0] > 2)//case normal item is hovered
                            {
                                // Every cell of a placed item stores its anchor in
                                // BlockedByItemFrom, while plain blockers store (-1, -1), so this
                                // finds the item's top-left cell from any cell it covers.
                                if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom.X != -1)//case hovered object was placed from some point - can be recycled
                                {
                                    //draw red rectangle
                                    int x = currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom.X;
                                    int y = currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom.Y;
                                    ShopItem si = shop.groups[currentHouse.HouseFields[x, y].ItemGroup].Items[currentHouse.HouseFields[x, y].ItemIndex];
                                    int bitX, bitY;
                                    // The hovered cell's Rotated is used because PlaceNormalItem
                                    // copies the rotation into every covered cell.
                                    if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Rotated == 1 || currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Rotated == 3)
                                    {
                                        bitX = si.Size.Y;
                                        bitY = si.Size.X;
                                    }
                                    else
                                    {
                                        bitX = si.Size.X;
                                        bitY = si.Size.Y;
                                    }
                                    // The whole item is outlined in red from its anchor, showing
                                    // the cells RemoveItem would free.
                                    errorPen.Color = Color.Red;
                                    for (int j = 0; j < bitY; j++)
                                        for (int i = 0; i < bitX; i++)
                                            e.Graphics.DrawRectangle(errorPen, (x + i) * 25, (y + j) * 25, 24, 24);
                                    bolSelectionOK = true;
                                }
                                else
                                    bolSelectionOK = false;
                            }
                            else
                                if (LVShopGroups.SelectedIndices[0] == 1)
                                {
                                    if (LVShopItems.SelectedIndices[0] == 0)//xwall
                                    {
                                        // Red marks an existing x-wall that would be removed,
                                        // green an empty edge.
                                        if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallX)
                                        {
                                            pen.Color = Color.Red;
                                            bolSelectionOK = true;
                                        }
                                        else
                                        {
                                            pen.Color = Color.Green;
                                            bolSelectionOK = false;
                                        }
                                        e.Graphics.DrawLine(pen, (ptHousePos.X + 1) * 25 - 1, ptHousePos.Y * 25, (ptHousePos.X + 1) * 25 - 1, (ptHousePos.Y + 1) * 25 - 1);
                                        bolSelectionOK = true;
                                    }
                                    else
                                        if (LVShopItems.SelectedIndices[0] == 1)//ywall
                                        {
                                            if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallY)
                                            {
                                                pen.Color = Color.Red;
                                                bolSelectionOK = true;
                                            }
                                            else
                                            {
                                                pen.Color = Color.Green;
                                                bolSelectionOK = false;
                                            }
                                            e.Graphics.DrawLine(pen, ptHousePos.X * 25, (ptHousePos.Y + 1) * 25 - 1, (ptHousePos.X + 1) * 25 - 1, (ptHousePos.Y + 1) * 25 - 1);
                                            bolSelectionOK = true;
                                        }
                                }
                                else
                                    if (LVShopGroups.SelectedIndices[0] == 2)//floor
                                    {
                                        // A floor tile on the cell is shown red and makes the
                                        // click valid; an empty cell is green and invalid.
                                        if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].FloorIndex != -1)
                                        {
                                            errorPen.Color = Color.Red;
                                            bolSelectionOK = true;
                                        }
                                        else
                                        {
                                            errorPen.Color = Color.Green;
                                            bolSelectionOK = false;
                                        }
                                        e.Graphics.DrawRectangle(errorPen, ptHousePos.X * 25, ptHousePos.Y * 25, 24, 24);
                                    }
                    }
                // The pens are created on every paint pass, so they are disposed before it ends.
                pen.Dispose();
                errorPen.Dispose();
                base.OnPaint(e);
            }
        }
        #endregion


        /// <summary>
        /// Browses some image and loads it to house background
        /// </summary>
        private void BtnLoadBackgroundImg_Click(object sender, EventArgs e)
        {
            // Loading replaces the background of currentHouse, so a house must be loaded first.
            if (OfdLoadImage.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file image is disposed right after copying, so the file is not left
                    // locked; 475 pixels is 19 cells of 25 pixels, matching the grid. Any load
                    // error shows a message and keeps the old background.
                    using (Image image = Image.FromFile(OfdLoadImage.FileName))
                        currentHouse.BackgroundImg = new Bitmap(image, 475, 475);
                    PbHouse.Invalidate();
                }
                catch
                {
                    MessageBox.Show("Error loading background image.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sets blockers in case user moved mouse while button pressed
        /// </summary>
        private void PbHouse_MouseMove(object sender, MouseEventArgs e)
        {
            // Integer division maps pixels to cells, so (130, 60) becomes cell (5, 2); redrawing
            // only on a cell change avoids a repaint for every pixel of movement.
            if (e.X / 25 != ptHousePos.X || e.Y / 25 != ptHousePos.Y)
            {
                ptHousePos.X = e.X / 25;
                ptHousePos.Y = e.Y / 25;
                PbHouse.Invalidate();
            }
            // While the left button is held with the add-blocker tool, each cell the pointer
            // enters becomes blocked; the range test keeps writes inside the 19 by 19 grid when
            // the pointer leaves the picture box.
            if (e.Button == MouseButtons.Left && CbAddBlocker.Checked && ptHousePos.X < 19 && ptHousePos.Y < 19 && ptHousePos.X >= 0 && ptHousePos.Y >= 0)
            {
                currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Blocked = true;
                // (-1, -1) marks a plain blocker so recycling and the furniture checks do not
                // treat it as part of an item.
                currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom = new Point(-1, -1);
                PbHouse.Invalidate();
            }
        }

        /// <summary>
        /// Saves under the name typed in TBNewHouseName rather than the house's own Name, into
        /// Data/Houses relative to the working directory.
        /// </summary>
        private void BtnSaveHouseToFile_Click(object sender, EventArgs e)
        {
            HouseSerializer hs = new HouseSerializer();
            hs.SaveHouseToFile(@"./Data/Houses/" + TBNewHouseName.Text + ".house", currentHouse);
        }
        

        /// <summary>
        /// Places normal item to position
        /// </summary>
        private void PlaceNormalItem()//ONLY FURNITURE
        {
            // Precondition: a furniture group and item are selected and the footprint fits, which
            // the paint pass reports through bolSelectionOK before MouseDown calls this; there is
            // no bounds check here. Only the anchor cell records which item it is.
            currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].ItemGroup = LVShopGroups.SelectedIndices[0];
            currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].ItemIndex = LVShopItems.SelectedIndices[0];
            currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Rotated = intItemRotation;

            int bitX, bitY;
            if (intItemRotation == 1 || intItemRotation == 3)
            {
                bitX = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.Y;
                bitY = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.X;
            }
            else
            {
                bitX = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.X;
                bitY = shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Size.Y;
            }
            // Every covered cell, anchor included, is blocked, points back to the anchor and
            // copies the rotation, which RemoveItem and the recycle preview read from whichever
            // cell is hovered.
            for (int j = 0; j < bitY; j++)
                for (int i = 0; i < bitX; i++)
                {
                    currentHouse.HouseFields[ptHousePos.X + i, ptHousePos.Y + j].Blocked = true;
                    currentHouse.HouseFields[ptHousePos.X + i, ptHousePos.Y + j].BlockedByItemFrom = ptHousePos;
                    currentHouse.HouseFields[ptHousePos.X + i, ptHousePos.Y + j].Rotated = intItemRotation;
                }
        }

        /// <summary>
        /// Removes item (shop group must be > 2)
        /// </summary>
        private void RemoveItem()
        {
            // The hovered cell may be any cell of the item; its BlockedByItemFrom leads to the
            // anchor. If it holds (-1, -1) the array lookup throws, which the recycle caller
            // catches.
            int x = currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom.X;
            int y = currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom.Y;
            ShopItem si = shop.groups[currentHouse.HouseFields[x, y].ItemGroup].Items[currentHouse.HouseFields[x, y].ItemIndex];

            int bitX, bitY;
            // Rotation 1 or 3 swaps the stored size the same way PlaceNormalItem did, so the
            // placed footprint is freed cell for cell.
            if (currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Rotated == 1 || currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Rotated == 3)
            {
                bitX = si.Size.Y;
                bitY = si.Size.X;
            }
            else
            {
                bitX = si.Size.X;
                bitY = si.Size.Y;
            }

            // Clearing the anchor's group and index stops the item being drawn; Rotated and
            // FloorIndex are left as they were.
            currentHouse.HouseFields[x, y].ItemGroup = -1;
            currentHouse.HouseFields[x, y].ItemIndex = -1;
            for (int j = 0; j < bitY; j++)
                for (int i = 0; i < bitX; i++)
                {
                    currentHouse.HouseFields[x + i, y + j].Blocked = false;
                    currentHouse.HouseFields[x + i, y + j].BlockedByItemFrom.X = -1;
                    currentHouse.HouseFields[x + i, y + j].BlockedByItemFrom.Y = -1;
                }
        }

        /// <summary>
        /// Writes currentHouse to Data/Houses under its own Name; called after edits made outside
        /// admin mode.
        /// </summary>
        private void SaveHouse()
        {
            HouseSerializer hs = new HouseSerializer();
            hs.SaveHouseToFile(@"./Data/Houses/" + currentHouse.Name + ".house", currentHouse);
        }

        #region Buying Items
        /// <summary>
        /// calls method buying something (processing houses, furniture, etc)
        /// </summary>
        private void PbHouse_MouseDown(object sender, MouseEventArgs e)
        {
            // Right click cycles intItemRotation through 0, 1, 2, 3 and back to 0, and repaints
            // the preview.
            if (e.Button == MouseButtons.Right)
            {
                intItemRotation++;
                if (intItemRotation > 3) intItemRotation = 0;
                PbHouse.Invalidate();
                // For group 1 the right click also flips the selection between item 0 and item 1,
                // turning an x-wall into a y-wall and back; this needs at least two items in the
                // list.
                if (LVShopGroups.SelectedIndices.Count > 0 && LVShopGroups.SelectedIndices[0] == 1) //If selecting the xwalls vs ywalls
                {
                    if (LVShopItems.Items[0].Selected) LVShopItems.Items[1].Selected = true;
                    else LVShopItems.Items[0].Selected = true;
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                #region Buying items
                // One command serves both the read and the update, so @id added below is still
                // bound when the UPDATE runs; it is disposed at the end of the left-click branch.
                SQLiteCommand cmd = new SQLiteCommand(connection);
                if (BtnBuy.Checked)//in case that user wants to buy something
                {
                    // bolSelectionOK comes from the last paint; a refused spot or a missing
                    // selection shows the ItemBlocked message instead.
                    if (bolSelectionOK && LVShopGroups.SelectedIndices.Count > 0 && LVShopItems.SelectedIndices.Count > 0) //in case that the place is clicked
                    {
                        try
                        {
                            cmd.CommandText = @"SELECT * FROM users WHERE ID=@id";
                            cmd.Parameters.AddWithValue("@id", intUserID);
                            SQLiteDataReader reader = cmd.ExecuteReader();
                            reader.Read();

                            // Column 4 of the users row is read as the user's points; with no
                            // matching row the read fails and lands in the catch below.
                            int intUserVocablePoints = Convert.ToInt32(reader[4].ToString());
                            reader.Close();
                            reader.Dispose();

                            //If it's not adminmode, check to see if the user can afford it, and if so, buy it.
                            if (!(shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price > intUserVocablePoints && !bolAdminMode))
                            {
                                // Admin mode skips the price check and every charge below. With
                                // 100 points a 150-point item is refused, while a 100-point item
                                // is allowed and leaves 0.
                                switch (LVShopGroups.SelectedIndices[0])
                                {
                                    // Case 0 changes neither the house nor the points, though the
                                    // total is still written back and the label refreshed below.
                                    case 0: //Buying a house
                                        break;
                                    case 1: //Buying a wall
                                        if (LVShopItems.SelectedIndices[0] == 0) //If it's an x-wall
                                        {
                                            // A wall is charged only when the edge was empty, so
                                            // clicking an existing wall costs nothing.
                                            if (!currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallX) //It has to be flat..
                                            {
                                                currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallX = true; //create an X-wall, in case the value is false
                                                // The break sits inside the if, after the charge,
                                                // and leaves the switch; an already existing wall
                                                // reaches the break after the else.
                                                if (!bolAdminMode) intUserVocablePoints -= shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price; break;
                                            }
                                        }
                                        else
                                            if (LVShopItems.SelectedIndices[0] == 1) //If it's a Y-wall
                                            {
                                                if (!currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallY) //It also has to be flat
                                                {
                                                    currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallY = true; //Activate a Y-wall, because the value is false
                                                    if (!bolAdminMode) intUserVocablePoints -= shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price; break;
                                                }
                                            }
                                        break;
                                    case 2: //Buying a floor
                                        // Floors overwrite any existing tile and are charged every
                                        // time, even when the same tile is laid again.
                                        currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].FloorIndex = LVShopItems.SelectedIndices[0];
                                        if (!bolAdminMode)
                                        {
                                            intUserVocablePoints -= shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price;
                                        }
                                        break;
                                    default:
                                        // Furniture is placed at the cursor with the current
                                        // rotation; PlaceNormalItem relies on the paint pass's
                                        // check.
                                        PlaceNormalItem();
                                        if (!bolAdminMode)
                                        {
                                            intUserVocablePoints -= shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price;
                                        }
                                        break;
                                }

                                // The label and the users row get the new total even in admin
                                // mode, where it is unchanged.
                                LblMoney.Text = string.Format(Strings.Money + ": {0}VP", intUserVocablePoints.ToString("### ### ### ### ##0"));
                                cmd.CommandText = "UPDATE users SET vocablePoints=@points WHERE ID=@id";
                                cmd.Parameters.AddWithValue("@points", intUserVocablePoints);
                                cmd.ExecuteNonQuery();
                                // Outside admin mode purchases in groups other than 0 are saved at
                                // once; admin edits are not saved here.
                                if (!bolAdminMode && LVShopGroups.SelectedIndices[0] > 0) SaveHouse();
                            }
                            else
                            {
                                MessageBox.Show(Strings.NotEnaughMoney, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch
                        {
                            // Any failure in the read, the placement, the update or the save lands
                            // here; changes already made to currentHouse stay in memory.
                            MessageBox.Show("Error buying item.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show(Strings.ItemBlocked, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                #endregion
                else
                    if (BtnRecycle.Checked) //Recycling item_Case
                    {
                        // Recycling needs a valid hover from the last paint and a selected group
                        // and item; no points are refunded.
                        if (bolSelectionOK && LVShopGroups.SelectedIndices.Count > 0 && LVShopItems.SelectedIndices.Count > 0)
                        {
                            #region Processing Furniture
                            // For furniture groups the hovered cell must belong to a placed item;
                            // plain blockers carry (-1, -1) and are skipped.
                            if (LVShopGroups.SelectedIndices[0] > 2 && currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom.X != -1) //if item is furniture and was placed from sombody else - recycle it
                            {
                                try
                                {
                                    RemoveItem();
                                }
                                catch
                                {
                                    MessageBox.Show(Strings.NothingToDelete, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else// WALLS
                                if (LVShopGroups.SelectedIndices[0] == 1)
                                {
                                    if (LVShopItems.SelectedIndices[0] == 0)//in case xwall is hovered ( you want to delete it )
                                    {
                                        // Removing a wall or floor only clears the hovered cell's
                                        // flag or index.
                                        currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallX = false;
                                    }
                                    else
                                        if (LVShopItems.SelectedIndices[0] == 1)//in case ywall is hovered ( you want to delete it )
                                        {
                                            currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].WallY = false;
                                        }
                                }
                                else
                                    if (LVShopGroups.SelectedIndices[0] == 2)//FLOOR
                                    {
                                        currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].FloorIndex = -1;
                                    }
                            PbHouse.Invalidate();
                            // Saved at once outside admin mode, as after a purchase.
                            if (!bolAdminMode) SaveHouse();
                            #endregion
                        }
                    }
                    else
                    if(RbMoveItem.Checked)//in case that moving item is checked
                    {
                        // ItemGroup is written only on anchor cells by PlaceNormalItem, so an item
                        // is grabbed by clicking its anchor cell.
                        if ( !bolItemGrabbed && bolSelectionOK && currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].ItemGroup > 2) //grabb given item
                        {
                            bolItemGrabbed = true;

                            // Selecting the group raises SelectedIndexChanged, which refills
                            // LVShopItems, so the item index is set afterwards; these selections
                            // make the paint preview and PlaceNormalItem use the held item.
                            LVShopGroups.SelectedIndices.Clear();
                            LVShopGroups.SelectedIndices.Add(currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].ItemGroup);
                            LVShopItems.SelectedIndices.Clear();
                            LVShopItems.SelectedIndices.Add(currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].ItemIndex);

                            // Freeing the old footprint first lets the item be put down over its
                            // old cells; the split container is disabled so the selection cannot
                            // change while the item is held.
                            RemoveItem();
                            splitContainer1.Enabled = false;
                            PbHouse.Invalidate();
                        }
                        else 
                            if (bolItemGrabbed && bolSelectionOK) // put down given item
                            {
                                // The item goes down at the cursor with the current
                                // intItemRotation and costs nothing; bolSelectionOK here comes
                                // from the footprint check of the last paint.
                                bolItemGrabbed = false;
                                splitContainer1.Enabled = true;
                                PlaceNormalItem();
                                if (!bolAdminMode) SaveHouse();
                            }
                    }
                    else//setting or erasing blockers
                    {
                        // With no mode button checked, the blocker tools edit single cells; these
                        // clicks are not saved to file here.
                        if (CbAddBlocker.Checked)
                        {
                            currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Blocked = true;
                            currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].BlockedByItemFrom = new Point(-1, -1);
                            PbHouse.Invalidate();
                        }
                        else
                            if (CbRemoveBlocker.Checked)
                            {
                                // Only the Blocked flag is cleared.
                                currentHouse.HouseFields[ptHousePos.X, ptHousePos.Y].Blocked = false;
                                PbHouse.Invalidate();
                            }
                    }
                cmd.Dispose();
            }
        }
        #endregion

    }
}
