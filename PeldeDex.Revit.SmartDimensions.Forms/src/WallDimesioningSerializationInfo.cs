/*
 * Holds nine independent on/off settings for wall dimensioning as a plain mutable object, with no
 * checks or links between flags. Values arrive either through the nine-argument constructor or by
 * setting each property after the empty constructor. Each property only reads or writes its own
 * private field, so callers see whatever was last assigned.
 */
using System.Xml.Serialization;

namespace PeldeDex.Revit.SmartDimensions.Forms
{
    public class WallDimesioningSerializationInfo
    {
        private bool _onlyOnWall;
        private bool _onHostedElements;
        private bool _onJoinedWalls;
        private bool _centerline;
        private bool _grids;
        private bool _separateDimensions;
        private bool _removeGridsDuplicate;
        private bool _selectDimension;
        private bool _joinGridDimension;

        /// <summary>
        /// Leaves all nine flags at the bool default of false. A public parameterless constructor
        /// plus public read/write properties is the shape XmlSerializer needs to create an instance
        /// and then fill it.
        /// </summary>
        public WallDimesioningSerializationInfo()
        {
        }

        /// <summary>
        /// Every argument is a positional bool, so swapping two at a call site still compiles. The
        /// argument order matches the field order above.
        /// </summary>
        public WallDimesioningSerializationInfo(bool onlyOnWall, bool onHostedElements, bool onJoinedWalls, bool centerline, bool grids,
            bool separateDimensions, bool removeGridsDuplicate, bool selectDimension, bool joinGridDimension)
        {
            _onlyOnWall = onlyOnWall;
            _onHostedElements = onHostedElements;
            _onJoinedWalls = onJoinedWalls;
            _centerline = centerline;
            _grids = grids;
            _separateDimensions = separateDimensions;
            _removeGridsDuplicate = removeGridsDuplicate;
            _selectDimension = selectDimension;
            _joinGridDimension = joinGridDimension;

        }

        public bool OnlyOnWall
        {
            get { return _onlyOnWall; }
            set { _onlyOnWall = value; }
        }
        
        public bool OnHostedElements
        {
            get { return _onHostedElements; }
            set { _onHostedElements = value; }
        }

        public bool OnJoinedWalls
        {
            get { return _onJoinedWalls; }
            set { _onJoinedWalls = value; }
        }

        public bool Centerline
        {
            get { return _centerline; }
            set { _centerline = value; }
        }

        public bool Grids
        {
            get { return _grids; }
            set { _grids = value; }
        }

        public bool SeparateDimensions
        {
            get { return _separateDimensions; }
            set { _separateDimensions = value; }
        }

        public bool RemoveGridsDuplicate
        {
            get { return _removeGridsDuplicate; }
            set { _removeGridsDuplicate = value; }
        }

        public bool SelectDimension
        {
            get { return _selectDimension; }
            set { _selectDimension = value; }
        }

        /// <summary>
        /// Like the other eight properties, setting this one neither changes nor checks any other
        /// flag.
        /// </summary>
        public bool JoinGridDimension
        {
            get { return _joinGridDimension; }
            set { _joinGridDimension = value; }
        }
    }
}
