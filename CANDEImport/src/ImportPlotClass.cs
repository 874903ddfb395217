using System;

namespace CANDEImport
{
    /// <summary>
    /// The mesh being read by FormImport from a plot file or a NASTRAN bulk file, kept by node and
    /// element ID until WriteXML writes it out. The readers index the arrays with the IDs found in
    /// the file, so every array is sized for the largest ID (MAXID) plus one node and one element
    /// per CGAP card (MAXINTER); a larger ID throws and the read stops as failed.
    /// </summary>
    public class ImportPlotClass
    {
        public enum ElementType
        {
            QuadElement,
            TriElement,
            BeamElement,
            InterfaceElement
        }

        /// <summary>
        /// One SPC or FORCE entry; entries are 1-based, slot 0 is never used.
        /// </summary>
        public struct BoundaryStructure
        {
            public int iboundNode;
            public int iboundNumber;
            public int iboundConstrIncr;
            public int iboundXCode;
            public int iboundYCode;
            public double dboundXForce;
            public double dboundYForce;
        }

        /// <summary>
        /// One interface material made from a CGAP card; entries are 0-based.
        /// </summary>
        public struct InterfaceStructure
        {
            public int MatId;
            public string MatName;
            public double angle;
            public double coeffFriction;
            public double tensileForce;
        }

        /// <summary>
        /// Largest node, element, property and boundary number a file may use (the five-column
        /// integer fields of the input file), and the most CGAP cards (as FormImport.MAXINTER).
        /// </summary>
        public const int MAXID = 99999;
        public const int MAXINTER = 999;
        private const int MAXSIZE = MAXID + MAXINTER + 1;

        public string Title;

        public int NumNodes;
        public int NumElements;
        public int NumMaterials;
        public int InputCheck;
        public int NumBound;
        public int NumConstIncr;
        public int MaxElem;
        public int MaxNode;
        public int NumInterMaterials;

        public double MaxX;
        public double MinX;
        public double MaxY;
        public double MinY;

        // By node ID.
        public double[] Xsav = new double[MAXSIZE];
        public double[] Ysav = new double[MAXSIZE];
        public bool[] NodeSet = new bool[MAXSIZE];

        // By element ID; Elem[1..4, ID] are the element's nodes.
        public int[,] Elem = new int[5, MAXSIZE];
        public int[] ElemMat = new int[MAXSIZE];
        public int[] ElemConstrIncr = new int[MAXSIZE];
        public bool[] ElemSet = new bool[MAXSIZE];
        public ElementType[] ElemType = new ElementType[MAXSIZE];

        // By material number (PID, or interface material number).
        public bool[] MatSet = new bool[MAXSIZE];
        // By the 1-based order of the PSHELL cards: the PID each card gives.
        public int[] MatID = new int[MAXSIZE];

        public BoundaryStructure[] Boundary = new BoundaryStructure[MAXSIZE];
        public InterfaceStructure[] Interface = new InterfaceStructure[MAXINTER];

        public ImportPlotClass()
        {
            Reset();
        }

        /// <summary>
        /// Zeroes every count and clears the arrays, so a second import in the same dialog keeps
        /// nothing of the first.
        /// </summary>
        public void Reset()
        {
            Title = "";
            NumNodes = 0;
            NumElements = 0;
            NumMaterials = 0;
            InputCheck = 0;
            NumBound = 0;
            NumConstIncr = 0;
            MaxElem = 0;
            MaxNode = 0;
            NumInterMaterials = 0;
            MaxX = 0;
            MinX = 0;
            MaxY = 0;
            MinY = 0;

            Array.Clear(Xsav, 0, Xsav.Length);
            Array.Clear(Ysav, 0, Ysav.Length);
            Array.Clear(NodeSet, 0, NodeSet.Length);
            Array.Clear(Elem, 0, Elem.Length);
            Array.Clear(ElemMat, 0, ElemMat.Length);
            Array.Clear(ElemConstrIncr, 0, ElemConstrIncr.Length);
            Array.Clear(ElemSet, 0, ElemSet.Length);
            Array.Clear(ElemType, 0, ElemType.Length);
            Array.Clear(MatSet, 0, MatSet.Length);
            Array.Clear(MatID, 0, MatID.Length);
            Array.Clear(Boundary, 0, Boundary.Length);
            Array.Clear(Interface, 0, Interface.Length);
        }
    }
}
