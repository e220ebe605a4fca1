/*
 * Builds an in-memory shop catalogue from an XML file picked by language suffix. Shop opens
 * "ShopItems<lang>.xml", or "ShopItems.xml" when that file is missing or lang is empty, and makes
 * one Group per child element of the first "Groups" element. Each Group reopens the same file,
 * finds the first element carrying its own name, and turns every child of it into a ShopItem. It
 * reads the item's child nodes by position: 0 name, 1 image file, 2 description, 3 price, 4 and 5
 * width and height. Items and ItemImages are filled in step, so both lists share indexes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

namespace VocabularyGamer
{
    public class Shop
    {
        /// <summary>
        /// Group order follows the child order under "Groups", so a group's list index here is the
        /// index the UI selects it by.
        /// </summary>
        public List<Group> groups = new List<Group>();
        public Shop(String lang)
        {
            //parse
            FileStream fileHandle;
            // Example: lang "de" with no "ShopItemsde.xml" present falls to the default file.
            // Empty lang always takes the default branch.
            if (File.Exists("ShopItems" + lang + ".xml") && lang != "")
            {
                fileHandle = new FileStream("ShopItems" + lang + ".xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            else
            {
                fileHandle = new FileStream("ShopItems.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                lang = ""; // the groups are read from the default file too
            }
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            using (fileHandle) xmlDocument.Load(fileHandle);

            XmlNodeList nodeListGroups = xmlDocument.GetElementsByTagName("Groups");
            // Only the first "Groups" element is read, and each child contributes just its tag
            // name. Its content is parsed later by Group.
            for (int i = 0; i < nodeListGroups[0].ChildNodes.Count; i++)
            {
                Group g = new Group(nodeListGroups[0].ChildNodes[i].Name, i, lang); //Create Group, parse xml further
                groups.Add(g);
            }
        }
    }
    public class Group
    {
        public String Name;
        public List<ShopItem> Items = new List<ShopItem>();
        public List<Image> ItemImages = new List<Image>();
        public Group(String newName, int intIndex, String lang)
        {
            Name = newName;
            // Opens the file again by name, so lang must match the file Shop actually loaded.
            FileStream fileHandle = new FileStream("ShopItems" + lang + ".xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            using (fileHandle) xmlDocument.Load(fileHandle);

            // Takes the first element in the whole document with this tag name, and all of its
            // children are read as items.
            XmlNodeList nodeListGroups = xmlDocument.GetElementsByTagName(newName);
            for (int i = 0; i < nodeListGroups[0].ChildNodes.Count; i++)
            {
                //parse Itemname, description, image, price, size
                ShopItem item = new ShopItem(nodeListGroups[0].ChildNodes[i].ChildNodes[0].InnerText,
                    nodeListGroups[0].ChildNodes[i].ChildNodes[2].InnerText,
                    Convert.ToInt32(nodeListGroups[0].ChildNodes[i].ChildNodes[3].InnerText),
                    new Point(Convert.ToInt32(nodeListGroups[0].ChildNodes[i].ChildNodes[4].InnerText),
                        Convert.ToInt32(nodeListGroups[0].ChildNodes[i].ChildNodes[5].InnerText)));
                Items.Add(item);
                // Image paths are relative to ./Data/ under the working directory.
                if (File.Exists("./Data/" + nodeListGroups[0].ChildNodes[i].ChildNodes[1].InnerText))
                {
                    ItemImages.Add(Image.FromFile("./Data/" + nodeListGroups[0].ChildNodes[i].ChildNodes[1].InnerText, true));
                }
                else
                {
                    // A 1x1 blank bitmap stands in for a missing image, so ItemImages keeps one
                    // entry per item and its index stays aligned with Items.
                    Image image = new Bitmap(1, 1);
                    ItemImages.Add(image);
                }
            }
        }
    }
    public class ShopItem
    {
        public String Description;
        public String Name;
        public int Price;
        public Point Size;
        public ShopItem(String newName, String newDescription, int newPrice, Point newSize)
        {
            Name = newName;
            Description = newDescription;
            Price = newPrice;
            Size = newSize;
        }
    }

    [Serializable()]
    public struct HouseField //for movable (and rotatable?) objects in house
    {
        public int ItemGroup;   //left,middle,etc.
        public int ItemIndex;   //tv,table,etc.
        public int FloorIndex;  //Floor Type
        public int Rotated;     //0 or 1  (XML doesn't like bools..)
        public Point BlockedByItemFrom;     //the top/left corner of the item that blocks this field
        public bool Blocked;
        public bool WallX;
        public bool WallY;
    }
}
