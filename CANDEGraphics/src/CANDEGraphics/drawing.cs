/*
 * Keeps a finite element mesh in fixed-size arrays, and the screen and world rectangles used to
 * draw it. In MeshInformation each array is indexed by a node or element slot, and arrays read
 * with the same index describe the same slot. Most getters return a sentinel for a negative index,
 * while setters write without any check. In meshDrawing, two corners are taken per rectangle and
 * sorted into min/max order only when the second corner is set, so the first corner must be set
 * before the second.
 */
using System;
using System.Drawing;

namespace CANDEGraphics
{
    public class MeshInformation
    {
        /// <summary>
        /// Sizes every node and element array below, so valid slots are 0 to 14999; an index at or
        /// above that throws IndexOutOfRangeException. Soil materials are capped separately at 100.
        /// </summary>
        private const int NUMNODE = 15000;

        /// <summary>
        /// Sentinels that the index-checked getters return for a negative index. These are public
        /// instance fields, so changing them changes what those getters report.
        /// </summary>
        public float undefinedFloat = -98765;
        public int undefinedInt = 98765;
        public string undefinedString = "???";

        //Information about the mesh file
        public int nElements;
        public int nNodes;
        public int nConstr;
        public int nSoilMaterials;
        public int nInterfaceMaterials;
        public int nMaterials;
        public int nBoundary;
        int[] iNodeNum = new int[NUMNODE];
        float[] nxc = new float[NUMNODE];
        float[] nyc = new float[NUMNODE];
        bool[] nTypINTF = new bool[NUMNODE];
        bool[] nTypBEAM = new bool[NUMNODE];
        bool[] nTypQUAD = new bool[NUMNODE];
        bool[] nTypTRIA = new bool[NUMNODE];
        /// <summary>
        /// For element slot c, elCon1..elCon4[c] hold the connected node numbers that IsNodeType
        /// compares against, and elTyp[c] holds the type string for that same slot.
        /// </summary>
        int[] elCon1 = new int[NUMNODE];
        int[] elCon2 = new int[NUMNODE];
        int[] elCon3 = new int[NUMNODE];
        int[] elCon4 = new int[NUMNODE];
        string[] elTyp = new string[NUMNODE];
        BoundaryCond[] boundC = new BoundaryCond[NUMNODE];
        /// <summary>
        /// Only 100 slots, so SetSoilMat or GetSoilMat with an index of 100 or more throws even
        /// though NUMNODE is far larger.
        /// </summary>
        SoilMaterial[] soilMat = new SoilMaterial[100];
        float[] elemXc = new float[NUMNODE];
        float[] elemYc = new float[NUMNODE];
        int[] matnum = new int[NUMNODE];
        int[] constnum = new int[NUMNODE];


        /// <summary>
        /// A value type: GetBound hands back a copy, so editing its fields changes nothing stored
        /// until it is passed back through SetBound.
        /// </summary>
        public struct BoundaryCond
        {
            public int iNode;
            public int iNum;
            public double dRotAngle;
            public int iXcode;
            public double dXforce;
            public int iYcode;
            public double dYforce;
            public int iLoadStep;
        }

        /// <summary>
        /// Also a value type; its string fields stay null for any slot that was never set.
        /// </summary>
        public struct SoilMaterial
        {
            public int MatID;
            public int ITYP;
            public string iTYPName;
            public double Density;
            public string MatName;
        }

        /// <summary>
        /// A negative index yields the sentinel, e.g. GetNxc(-1) gives -98765. There is no upper
        /// check, so GetNxc(15000) throws.
        /// </summary>
        public float GetNxc(int i)
        {
            if(i>=0)
            {
                return nxc[i];
            }
            return undefinedFloat;
        }

        public float GetNyc(int i)
        {
            if (i >= 0)
            {
                return nyc[i];
            }
            return undefinedFloat;
        }

        public int GetElCon1(int i)
        {
            if (i >= 0)
            {
                return elCon1[i];
            }
            return undefinedInt;
        }

        public int GetElCon2(int i)
        {
            if (i >= 0)
            {
                return elCon2[i];
            }
            return undefinedInt;
        }

        public int GetElCon3(int i)
        {
            if (i >= 0)
            {
                return elCon3[i];
            }
            return undefinedInt;
        }

        public int GetElCon4(int i)
        {
            if (i >= 0)
            {
                return elCon4[i];
            }
            return undefinedInt;
        }

        /// <summary>
        /// An unset slot returns null rather than undefinedString, because the array starts with
        /// null strings.
        /// </summary>
        public string GetElTyp(int i)
        {
            if (i >= 0)
            {
                return elTyp[i];
            }
            return undefinedString;
        }

        public float GetElemXc(int i)
        {
            if(i >= 0)
            {
                return elemXc[i];
            }
            return undefinedFloat;
        }

        public float GetElemYc(int i)
        {
            if(i >= 0)
            {
                return elemYc[i];
            }
            return undefinedFloat;
        }

        public int GetMatNum(int i)
        {
            if(i>=0)
            {
                return matnum[i];
            }
            return undefinedInt;
        }

        public int GetConstNum(int i)
        {
            if(i >= 0)
            {
                return constnum[i];
            }
            return undefinedInt;
        }

        /// <summary>
        /// The setters check nothing, so a negative index or one of 15000 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetNxc(int id,float x)
        {
            nxc[id] = x;
        }

        public void SetNyc(int id,float y)
        {
            nyc[id] = y;            
        }

        public void SetElCon1(int i,int elNum)
        {
            elCon1[i] = elNum;
        }

        public void SetElCon2(int i,int elNum)
        {
            elCon2[i] = elNum;
        }

        public void SetElCon3(int i,int elNum)
        {
            elCon3[i] = elNum;
        }

        public void SetElCon4(int i,int elNum)
        {
            elCon4[i] = elNum;
        }

        public void SetElTyp(int i, string elt)
        {
            elTyp[i] = elt;
        }

        public void SetElemXc(int i,float eXc)
        {
            elemXc[i] = eXc;
        }

        public void SetElemYc(int i,float eYc)
        {
            elemYc[i] = eYc;
        }

        public void SetMatNum(int i,int mn)
        {
            matnum[i] = mn;
        }

        public void SetConstNum(int i,int cm)
        {
            constnum[i] = cm;
        }

        public void SetNodeNum(int i,int inode)
        {
            iNodeNum[i] = inode;
        }

        /// <summary>
        /// Unlike the coordinate getters, this has no negative-index guard, so -1 throws instead of
        /// returning undefinedInt.
        /// </summary>
        public int GetNodeNum(int i)
        {
            return iNodeNum[i];
        }

        public void SetBound(int i , BoundaryCond bc)
        {
            boundC[i] = bc;
        }

        /// <summary>
        /// Returns a copy of the stored struct; an unset slot gives all zeros.
        /// </summary>
        public BoundaryCond GetBound(int i)
        {
            return boundC[i];
        }

        public void SetSoilMat(int i, SoilMaterial sm)
        {
            soilMat[i] = sm;
        }

        public SoilMaterial GetSoilMat(int i)
        {
            return soilMat[i];
        }

         /// <summary>
         /// Scans slots 0 to nElements-1 and returns true at the first element that uses iNode in
         /// any of its four connections and has a matching type. Each call therefore costs one pass
         /// over the elements. elTyp must be set for every scanned slot that uses iNode, otherwise
         /// Trim throws NullReferenceException.
         /// </summary>
         public bool IsNodeType(int iNode, string elType)
         {
             for (int c = 0; c < nElements; c++)
             {
                 if (elCon1[c] == iNode || elCon2[c] == iNode || elCon3[c] == iNode || elCon4[c] == iNode)
                 {
                     // Only the query is upper-cased, while both sides are trimmed. For example, a
                     // stored "QUAD " matches the query "quad", but a stored "quad" never matches
                     // any query.
                     if (elTyp[c].Trim() == elType.Trim().ToUpper())
                         return true;
                 }
             }
             return false;
         }
    }

    //Defines the drawing parameters for the mesh
    public class meshDrawing
    {
        public Pen meshPenNormal = new Pen(Color.Gray, 1.2f);
        public Pen meshPenHighlight = new Pen(Color.Red, 5.2f);
        public Pen WindowAreaPen = new Pen(Color.Blue, 2.2f);
        public Pen meshPenDeflection = new Pen(Color.Red, 1.2f);

        /// <summary>
        /// The screen rectangle, kept in min/max order; CalculatePoints is the only code that fills
        /// it.
        /// </summary>
        private int TopLeftX;
        private int TopLeftY;
        private int BotRightX;
        private int BotRightY;
        private int WinAreaWidth;
        private int WinAreaHeight;

        /// <summary>
        /// Raw screen corners, stored in the order they were entered. They are public, so writing
        /// them directly skips CalculatePoints and leaves the rectangle stale.
        /// </summary>
        public int Point1X = 0, Point1Y = 0, Point2X = 0, Point2Y = 0;
        private float gpt1X, gpt1Y, gpt2X, gpt2Y;

        private int Width;
        private int Height;

        /// <summary>
        /// Only stores the corner; the rectangle fields keep their old values until SetPoint2 runs.
        /// </summary>
        public void SetPoint1(int x1, int y1)
        {
            Point1X = x1;
            Point1Y = y1;
        }

        /// <summary>
        /// For example, Point1 (50,80) and Point2 (10,20) give TopLeft (10,20), BotRight (50,80),
        /// width 40 and height 60.
        /// </summary>
        public void SetPoint2(int x2, int y2)
        {
            Point2X = x2;
            Point2Y = y2;
            CalculatePoints();
        }

        public void SetGlobalPoint1(float x1, float y1)
        {
            gpt1X = x1;
            gpt1Y = y1;
        }

        /// <summary>
        /// Overwrites both corners in place: gpt1 becomes (min X, max Y) and gpt2 becomes (max X,
        /// min Y), so larger Y counts as top. This is the reverse of the screen rectangle. For
        /// example, (5,2) and (1,9) become gpt1 (1,9) and gpt2 (5,2).
        /// </summary>
        public void SetGlobalPoint2(float x1, float y1)
        {
            gpt2X = x1;
            gpt2Y = y1;
            CalculateGlobalPoints();
        }

        public int GetPoint1X()
        {
            return Point1X;
        }

        public int GetPoint1Y()
        {
            return Point1Y;
        }

        public int GetWinAreaWidth()
        {
            return WinAreaWidth;
        }

        public int GetWinAreaHeight()
        {
            return WinAreaHeight;
        }

        public float GetGlobalPoint1X()
        {
            return gpt1X;
        }

        public float GetGlobalPoint2X()
        {
            return gpt2X;
        }

        public float GetGlobalPoint1Y()
        {
            return gpt1Y;
        }

        public float GetGlobalPoint2Y()
        {
            return gpt2Y;
        }

       private void CalculatePoints()
        {
            TopLeftX = Math.Min(Point1X, Point2X);
            TopLeftY = Math.Min(Point1Y, Point2Y);
            BotRightX = Math.Max(Point1X, Point2X);
            BotRightY = Math.Max(Point1Y, Point2Y);
            // Width and Height are set to the same values as WinAreaWidth and WinAreaHeight; the
            // pairs differ only through the zero guard in GetWidth and GetHeight.
            WinAreaWidth = Math.Abs(BotRightX - TopLeftX);
            WinAreaHeight = Math.Abs(BotRightY - TopLeftY);

            Width=BotRightX-TopLeftX;
            Height=BotRightY-TopLeftY;
        }

       private void CalculateGlobalPoints()
       {
           float LeftTopX = Math.Min(gpt1X, gpt2X);
           float LeftTopY = Math.Max(gpt1Y, gpt2Y);
           float RightBotX = Math.Max(gpt1X, gpt2X);
           float RightBotY = Math.Min(gpt1Y, gpt2Y);

           gpt1X = LeftTopX;
           gpt1Y = LeftTopY;
           gpt2X = RightBotX;
           gpt2Y = RightBotY;
       }

        /// <summary>
        /// Returns the same value as GetTopLeftY, just as Left matches GetTopLeftX.
        /// </summary>
        public int Top()
        {
            return TopLeftY;
        }

        public int Left()
        {
            return TopLeftX;
        }

        /// <summary>
        /// If both corners share an X, or SetPoint2 was never called, this reports 1 instead of 0,
        /// so dividing by it cannot divide by zero. GetWinAreaWidth still reports 0.
        /// </summary>
        public int GetWidth()
        {
            if (Width == 0)
            {
                return 1;
            }
            else
            {
                return (Width);
            }
        }

        /// <summary>
        /// Same zero guard as GetWidth, applied to the vertical extent.
        /// </summary>
        public int GetHeight()
        {
            if(Height==0)
            {
                return 1;
            }
            else
            {
                return Height;
            }
        }

        public int GetTopLeftX()
        {
            return TopLeftX;
        }

        public int GetTopLeftY()
        {
            return TopLeftY;
        }

        public int GetBotRightX()
        {
            return BotRightX;
        }

        public int GetBotRightY()
        {
            return BotRightY;
        }
    }
    
}
