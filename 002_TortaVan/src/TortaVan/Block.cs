/*
 * Holds one block's settings as plain public fields that XmlSerializer can read and write, and
 * Copy makes a duplicate for separate editing.
 */
using System;
using System.Xml.Serialization;

namespace TortaVan
{
    /// <summary>
    /// Serialized under the XML type name block; each public field becomes an element by default.
    /// </summary>
    [XmlType("block")]
    public class Block
    {
        public string Name;
        public ProfileSlot SlotNumber;
        public BlockType Type;
        public Motor Drive;
        public int OperationalMode;
        public int StartSpeed;
        public int EndSpeed;
        public Direction Direction;
        public int Acceleration;
        public int Distance;
        public int DistanceType;
        public int LinearDistance;
        public int LinearDistanceType;
        public int DistanceChoice;
        public int Torque;
        public int Current;
        public int Duration;
        public int Voltage;
        public int Tension;
        public int K_IP;
        public int K_II;
        public int K_ID;
        public int K_SP;
        public int K_SP_2ndParam;
        public int K_SI;
        public int K_SD;
        public int K_DP;
        public int K_DI;
        public int K_DD;
        public int ParamA;
        public int ParamB;
        public int ParamC;
        public int ParamD;
        public int ParamE;
        public int ParamF;
        public int SynchInType;
        public int SynchInID;
        public int SynchOutType;
        public int SynchOutID;
        public int SynchOutValue;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create blocks while reading.
        /// </summary>
        public Block()
        {
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value fields are duplicated, while any
        /// reference-type field points to the same object in both blocks.
        /// </summary>
        public Block Copy()
        {
            return (Block)MemberwiseClone();
        }
    }
}
