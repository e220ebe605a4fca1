/*
 * Holds one game house: its name, a background bitmap and a 19 by 19 grid of fields.
 * HouseSerializer writes a whole house to a file with BinaryFormatter and reads it back. This
 * works because House is marked Serializable.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace VocabularyGamer
{
    /// <summary> A house of the game: its name, background image and 19x19 fields. </summary>
    [Serializable()]
    public class House
    {
        public String Name;
        public Image BackgroundImg;
        public HouseField[,] HouseFields = new HouseField[19, 19];

        public House(String name)
        {
            Name = name;
            // The 475 pixel square bitmap is 19 times 25 pixels on each side.
            BackgroundImg = new Bitmap(475, 475);
            for (int j = 0; j < 19; j++)
                for (int i = 0; i < 19; i++)
                {
                    // Every field starts with -1 in each index and (-1, -1) as its blocking point,
                    // values outside the grid range 0 to 18.
                    HouseFields[i, j].ItemGroup = -1;
                    HouseFields[i, j].ItemIndex = -1;
                    HouseFields[i, j].FloorIndex = -1;
                    HouseFields[i, j].BlockedByItemFrom = new Point(-1, -1);
                }
        }
    }

    /// <summary> Saves a house to a file and loads it again. </summary>
    public class HouseSerializer
    {
        public void SaveHouseToFile(String path, House house)
        {
            // FileMode.Create overwrites any existing file at the path.
            using (FileStream fileHandle = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(fileHandle, house);
            }
        }

        public House LoadHouseFromFile(String path)
        {
            // FileShare.ReadWrite lets other handles keep the file open, even for writing, while
            // it is read.
            using (FileStream fileHandle = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // If the stream holds some other type, this cast throws InvalidCastException.
                return (House)new BinaryFormatter().Deserialize(fileHandle);
            }
        }
    }
}
