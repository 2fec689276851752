/*
 * Represents parsed SVG path data at two stages. PathCommandParameter is one token: either a
 * command kind read from a path letter, or a Number carrying a value. PathCommandParameters is an
 * ordered token list, used both for the flat token stream and for one command's arguments.
 * SvgHelper builds the flat stream, then walks it and groups each letter with the values after it
 * into a PathCommand, which PathCommands keeps in document order. Out-of-range indexer reads
 * return a default item instead of throwing.
 */
using System;
using System.Collections;

namespace SvgForCncLib {
    /// <summary>
    /// One token of a parsed path: a command type, or Number with its value.
    /// </summary>
    public struct PathCommandParameter {
        /// <summary>
        /// For a letter token this is the command kind; for a numeric token it is Number.
        /// </summary>
        private PathCommandType type;
        /// <summary>
        /// Meaningful only for Number tokens; the letter constructor sets it to 0.
        /// </summary>
        private double value;

        /// <summary>
        /// Used for Number tokens and for the default returned by the indexer; it does not check
        /// that a value belongs with the type.
        /// </summary>
        public PathCommandParameter(PathCommandType type, double value) {
            this.type = type;
            this.value = value;
        }
        /// <summary>
        /// Maps an SVG path letter to its command type; unknown letters map to MoveTo and value 0.
        /// </summary>
        public PathCommandParameter(string type) {
            // Matches the whole string exactly and case-sensitively, so upper case selects the
            // absolute command and lower case the relative one, and any longer or padded token
            // falls to the default.
            switch (type) {
                case "M":
                    this.type = PathCommandType.MoveTo;
                    break;
                case "m":
                    this.type = PathCommandType.RelativeMoveTo;
                    break;
                case "L":
                    this.type = PathCommandType.LineTo;
                    break;
                case "l":
                    this.type = PathCommandType.RelativeLineTo;
                    break;
                case "H":
                    this.type = PathCommandType.HorizontalLineTo;
                    break;
                case "h":
                    this.type = PathCommandType.RelativeHorizontalTo;
                    break;
                case "V":
                    this.type = PathCommandType.VerticalLineTo;
                    break;
                case "v":
                    this.type = PathCommandType.RelativeVerticalLineTo;
                    break;
                case "C":
                    this.type = PathCommandType.CurveTo;
                    break;
                case "c":
                    this.type = PathCommandType.RelativeCurveTo;
                    break;
                case "S":
                    this.type = PathCommandType.SmoothCurveTo;
                    break;
                case "s":
                    this.type = PathCommandType.RelativeSmoothCurveTo;
                    break;
                case "Q":
                    this.type = PathCommandType.QuadraticCurveTo;
                    break;
                case "q":
                    this.type = PathCommandType.RelativeQuadraticCurveTo;
                    break;
                case "T":
                    this.type = PathCommandType.SmoothQuadraticCurveTo;
                    break;
                case "t":
                    this.type = PathCommandType.RelativeSmoothQuadraticCurveTo;
                    break;
                case "A":
                    this.type = PathCommandType.EllipticalArch;
                    break;
                case "a":
                    this.type = PathCommandType.RelativeEllipticalArch;
                    break;
                case "Z":
                    this.type = PathCommandType.ClosePath;
                    break;
                case "z":
                    // Lower-case z is kept distinct from Z, though both close the path.
                    this.type = PathCommandType.RelativeClosePath;
                    break;
                // Because of this, a stray non-numeric token is read downstream as a move that
                // takes the next two token values as its coordinates.
                default:
                    this.type = PathCommandType.MoveTo;
                    break;
            }
            // The command loop in SvgHelper reads Value without checking Type, so a letter sitting
            // where a number is expected counts as 0.
            this.value = 0;
        }
        public PathCommandType Type {
            get { return type; }
            set { type = value; }
        }
        public double Value {
            get { return value; }
            set { this.value = value; }
        }
    }
    

    /// <summary>
    /// An ordered token list with no check on token types or counts.
    /// </summary>
    public class PathCommandParameters {
        private ArrayList commands;

        public PathCommandParameters() {
            commands = new ArrayList();
        }
        public void addParameter(PathCommandParameter c) {
            commands.Add(c);
        }
        public int getParametersCount() {
            return commands.Count;
        }
        /// <summary>
        /// Throws for an index outside the list, unlike the indexer.
        /// </summary>
        public PathCommandParameter getCommandParameters(int ndx) {
            return (PathCommandParameter)commands[ndx];
        }
        public PathCommandParameter this[int ndx] {
            get {
                // Out-of-range reads give a Number of 0, so a truncated path data string yields
                // zero coordinates instead of an exception.
                if (ndx >= 0 && ndx <= commands.Count - 1)
                    return (PathCommandParameter)commands[ndx];
                else
                    return new PathCommandParameter(PathCommandType.Number, 0);
            }
            // Replaces an existing token, appends at index count, and makes Insert throw for any
            // other index.
            set {
                if (ndx >= 0 && ndx < commands.Count)
                    commands[ndx] = value;
                else
                    commands.Insert(ndx, value);
            }
        }
    }
    /// <summary>
    /// A path command with its numeric arguments in the order they appear in the path data.
    /// </summary>
    public class PathCommand {
        /// <summary>
        /// The given list is kept by reference, so later changes to it show through this command.
        /// </summary>
        private PathCommandParameters parameters;
        private PathCommandType type;

        public PathCommand(PathCommandType type, PathCommandParameters parameters) {
            this.type = type;
            this.parameters = parameters;
        }
        public PathCommandType getType() {
            return type;
        }
        public void setType(PathCommandType type) {
            this.type = type;
        }
        public PathCommandParameters getParameters() {
            return parameters;
        }
        public void setParameters(PathCommandParameters parameters) {
            this.parameters = parameters;
        }
    }
    /// <summary>
    /// Commands in the order read from the path data; nothing checks that a command's argument
    /// count matches its type.
    /// </summary>
    public class PathCommands {
        ArrayList commands;

        public PathCommands() {
            commands = new ArrayList();
        }
        public void addCommand(PathCommand c) {
            commands.Add(c);
        }
        public int getCommandsCount() {
            return commands.Count;
        }
        /// <summary>
        /// Throws out of range, unlike the indexer.
        /// </summary>
        public PathCommand getCommand(int ndx) {
            return (PathCommand)commands[ndx];
        }
        public PathCommand this[int ndx] {
            get {
                // Out-of-range reads give an empty Number command that is not stored.
                if (ndx >= 0 && ndx <= commands.Count - 1)
                    return (PathCommand)commands[ndx];
                else
                    return new PathCommand(PathCommandType.Number, new PathCommandParameters());
            }
            // Same write rule as the other indexers: replace, append at count, otherwise throw.
            set {
                if (ndx >= 0 && ndx < commands.Count)
                    commands[ndx] = value;
                else
                    commands.Insert(ndx, value);
            }
        }
    }
}
