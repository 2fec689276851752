// Stand-in for Actipro's text framework (ActiproSoftware.Text.*: documents, snapshots, lexing,
// tagging, searching, parse data and the C# language of the .NET Languages add-on), used by 009's
// TextControl: plain, the called members only. A document keeps its text; languages, lexers and
// taggers keep what they are given and classify nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ActiproSoftware.Text
{
	/// <summary>
	/// The kind of a text change (for undo and the change events).
	/// </summary>
	public interface ITextChangeType
	{
		string Key { get; }
		string Description { get; }
	}

	/// <summary>
	/// The change types the editor uses itself.
	/// </summary>
	public class TextChangeTypes : ITextChangeType
	{
		public static readonly ITextChangeType AutoComplete = new TextChangeTypes("AutoComplete");
		private readonly string myKey;

		private TextChangeTypes(string aKey)
		{
			myKey = aKey;
		}

		public string Key { get { return myKey; } }

		public string Description { get { return myKey; } }
	}

	public enum LineTerminator
	{
		CarriageReturnNewline,
		Newline
	}

	/// <summary>
	/// A classification (a token kind that a highlighting style is registered for).
	/// </summary>
	public interface IClassificationType
	{
		string Key { get; }
	}

	/// <summary>
	/// The language of a document: its services (lexer, tagger providers, event sinks...).
	/// </summary>
	public interface ISyntaxLanguage
	{
		T GetService<T>();
	}

	/// <summary>
	/// A zero-based line and character position.
	/// </summary>
	public struct TextPosition
	{
		public TextPosition(int aLine, int aCharacter)
		{
			Line = aLine;
			Character = aCharacter;
		}

		public int Line { get; }

		public int Character { get; }

		/// <summary>
		/// One-based, as shown to the user.
		/// </summary>
		public int DisplayCharacter { get { return Character + 1; } }
	}

	/// <summary>
	/// The text of a document at one moment, split into lines.
	/// </summary>
	public class TextSnapshot
	{
		private readonly string myText;
		private readonly ReadOnlyCollection<TextSnapshotLine> myLines;

		public TextSnapshot(string aText)
		{
			myText = aText ?? "";
			List<TextSnapshotLine> lines = new List<TextSnapshotLine>();
			int start = 0;
			while (true)
			{
				int end = myText.IndexOf('\n', start);
				if (end == -1)
				{
					lines.Add(new TextSnapshotLine(this, start, myText.Length, myText.Length));
					break;
				}
				lines.Add(new TextSnapshotLine(this, start, end > start && myText[end - 1] == '\r' ? end - 1 : end, end + 1));
				start = end + 1;
			}
			myLines = lines.AsReadOnly();
		}

		public string Text { get { return myText; } }

		public ReadOnlyCollection<TextSnapshotLine> Lines { get { return myLines; } }

		/// <summary>
		/// The line and character of an offset.
		/// </summary>
		public TextPosition OffsetToPosition(int aOffset)
		{
			int line = myLines.Count - 1;
			while (line > 0 && myLines[line].StartOffset > aOffset)
			{
				line--;
			}
			return new TextPosition(line, aOffset - myLines[line].StartOffset);
		}
	}

	/// <summary>
	/// One line of a snapshot.
	/// </summary>
	public class TextSnapshotLine
	{
		internal TextSnapshotLine(TextSnapshot aSnapshot, int aStart, int aEnd, int aEndWithTerminator)
		{
			Snapshot = aSnapshot;
			StartOffset = aStart;
			EndOffset = aEnd;
			EndOffsetIncludingLineTerminator = aEndWithTerminator;
		}

		public TextSnapshot Snapshot { get; }

		public int StartOffset { get; }

		public int EndOffset { get; }

		public int EndOffsetIncludingLineTerminator { get; }

		public string Text { get { return Snapshot.Text.Substring(StartOffset, EndOffset - StartOffset); } }

		public int FirstNonWhitespaceCharacterOffset
		{
			get
			{
				int offset = StartOffset;
				while (offset < EndOffset && char.IsWhiteSpace(Snapshot.Text[offset]))
				{
					offset++;
				}
				return offset;
			}
		}
	}

	/// <summary>
	/// A range of offsets in a snapshot.
	/// </summary>
	public struct TextSnapshotRange
	{
		public TextSnapshotRange(TextSnapshot aSnapshot, int aStartOffset, int aEndOffset)
		{
			Snapshot = aSnapshot;
			StartOffset = aStartOffset;
			EndOffset = aEndOffset;
		}

		public TextSnapshot Snapshot { get; }

		public int StartOffset { get; }

		public int EndOffset { get; }

		public TextPosition StartPosition { get { return Snapshot.OffsetToPosition(StartOffset); } }

		/// <summary>
		/// The range in a later snapshot; text is not tracked through changes, so the offsets
		/// stay as they are.
		/// </summary>
		public TextSnapshotRange Translate(TextSnapshot aSnapshot)
		{
			return new TextSnapshotRange(aSnapshot, Math.Min(StartOffset, aSnapshot.Text.Length), Math.Min(EndOffset, aSnapshot.Text.Length));
		}
	}
}

namespace ActiproSoftware.Text.Utility
{
	/// <summary>
	/// A collection whose items can also be found by key.
	/// </summary>
	public interface IKeyedObservableCollection<T> : IList<T>
	{
		T this[string aKey] { get; }
	}

	/// <summary>
	/// The properties kept with a document for its lifetime.
	/// </summary>
	public class PropertyDictionary : Dictionary<object, object>
	{
		public T GetOrCreateSingleton<T>(object aKey, Func<T> aCreate)
		{
			object value;
			if (!TryGetValue(aKey, out value))
			{
				value = aCreate();
				this[aKey] = value;
			}
			return (T)value;
		}
	}
}

namespace ActiproSoftware.Text.Implementation
{
	using ActiproSoftware.Text.Utility;

	public class ClassificationType : IClassificationType
	{
		public ClassificationType(string aKey)
		{
			Key = aKey;
		}

		public ClassificationType(string aKey, string aDescription) : this(aKey)
		{
		}

		public string Key { get; }
	}

	/// <summary>
	/// A language: a key and the services registered for it.
	/// </summary>
	public class SyntaxLanguage : ISyntaxLanguage
	{
		private readonly List<object> myServices = new List<object>();

		public SyntaxLanguage(string aKey)
		{
			Key = aKey;
		}

		public string Key { get; }

		public void RegisterService<T>(T aService)
		{
			myServices.Add(aService);
		}

		public void RegisterService(object aService)
		{
			myServices.Add(aService);
		}

		public T GetService<T>()
		{
			return myServices.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Removes the parser service.
		/// </summary>
		public void UnregisterParser()
		{
			myServices.RemoveAll(s => s is Parsing.IParser);
		}
	}
}

namespace ActiproSoftware.Text.Parsing
{
	public interface IParser
	{
	}

	public interface IParseData
	{
	}
}

namespace ActiproSoftware.Text.Parsing.LLParser
{
	/// <summary>
	/// The parse data of an LL parser: its errors.
	/// </summary>
	public interface ILLParseData : IParseData
	{
		IEnumerable<object> Errors { get; }
	}
}

namespace ActiproSoftware.Text.Lexing
{
	/// <summary>
	/// Splits a document's text into tokens.
	/// </summary>
	public interface ILexer
	{
	}
}

namespace ActiproSoftware.Text.Lexing.Implementation
{
	using ActiproSoftware.Text.Utility;

	public enum DynamicLexicalPatternType
	{
		Explicit,
		Regex
	}

	/// <summary>
	/// The list of a lexer's states or of a state's children, found by their keys.
	/// </summary>
	public class KeyedCollection<T> : Collection<T>, IKeyedObservableCollection<T> where T : DynamicLexicalState
	{
		public T this[string aKey] { get { return this.First(s => s.Key == aKey); } }
	}

	/// <summary>
	/// A lexer made from states, pattern groups and scopes.
	/// </summary>
	public class DynamicLexer : ILexer
	{
		public IKeyedObservableCollection<DynamicLexicalState> LexicalStates { get; } = new KeyedCollection<DynamicLexicalState>();
	}

	public class DynamicLexicalState
	{
		public DynamicLexicalState(string aKey)
		{
			Key = aKey;
		}

		public string Key { get; }

		public IKeyedObservableCollection<DynamicLexicalState> ChildLexicalStates { get; } = new KeyedCollection<DynamicLexicalState>();

		public IList<DynamicLexicalPatternGroup> LexicalPatternGroups { get; } = new List<DynamicLexicalPatternGroup>();

		public IList<DynamicLexicalScope> LexicalScopes { get; } = new List<DynamicLexicalScope>();

		public IClassificationType DefaultClassificationType { get; set; }

		public string DefaultTokenKey { get; set; }
	}

	public class DynamicLexicalScope
	{
		public DynamicLexicalPatternGroup StartLexicalPatternGroup { get; set; }

		public DynamicLexicalPatternGroup EndLexicalPatternGroup { get; set; }
	}

	public class DynamicLexicalPatternGroup
	{
		public DynamicLexicalPatternGroup(DynamicLexicalPatternType aType, string aTokenKey, IClassificationType aClassificationType)
		{
			Type = aType;
			TokenKey = aTokenKey;
			ClassificationType = aClassificationType;
		}

		public DynamicLexicalPatternType Type { get; }

		public string TokenKey { get; }

		public IClassificationType ClassificationType { get; }

		public string LookAheadPattern { get; set; }

		public IList<DynamicLexicalPattern> Patterns { get; } = new List<DynamicLexicalPattern>();
	}

	public class DynamicLexicalPattern
	{
		public DynamicLexicalPattern(string aPattern)
		{
			Pattern = aPattern;
		}

		public string Pattern { get; }
	}
}

namespace ActiproSoftware.Text.Tagging
{
	/// <summary>
	/// A document with a language and properties.
	/// </summary>
	public interface ICodeDocument
	{
		ISyntaxLanguage Language { get; set; }
		Utility.PropertyDictionary Properties { get; }
	}

	public interface ITag
	{
	}

	public interface ITokenTag : ITag
	{
	}

	/// <summary>
	/// Hands out the tags of one kind for a document.
	/// </summary>
	public interface ITagger<out T> where T : ITag
	{
	}

	public interface ICodeDocumentTaggerProvider
	{
		ITagger<T> GetTagger<T>(ICodeDocument aDocument) where T : ITag;
	}
}

namespace ActiproSoftware.Text.Tagging.Implementation
{
	using ActiproSoftware.Text.Tagging;

	/// <summary>
	/// Tags a document's tokens with their classification.
	/// </summary>
	public class TokenTagger : ITagger<ITokenTag>
	{
		public TokenTagger(ICodeDocument aDocument)
		{
			Document = aDocument;
		}

		public ICodeDocument Document { get; }
	}

	public abstract class TaggerProviderBase<T> where T : class
	{
	}

	/// <summary>
	/// A tag with the range it covers.
	/// </summary>
	public class TagSnapshotRange<T> where T : ITag
	{
		public TagSnapshotRange(TextSnapshotRange aRange, T aTag)
		{
			SnapshotRange = aRange;
			Tag = aTag;
		}

		public TextSnapshotRange SnapshotRange { get; }

		public T Tag { get; }
	}

	/// <summary>
	/// A tag with the range it covers in the snapshot it was made in.
	/// </summary>
	public class TagVersionRange<T> where T : ITag
	{
		public TagVersionRange(TextSnapshotRange aRange, T aTag)
		{
			VersionRange = aRange;
			Tag = aTag;
		}

		public TextSnapshotRange VersionRange { get; }

		public T Tag { get; }
	}
}

namespace ActiproSoftware.Text.Searching
{
	public interface ISearchPatternProvider
	{
	}

	public interface ISearchOptions : ICloneable
	{
		string FindText { get; set; }
		bool MatchCase { get; set; }
		bool MatchWholeWord { get; set; }
		ISearchPatternProvider PatternProvider { get; set; }
		string ReplaceText { get; set; }
		bool SearchUp { get; set; }
		int MaximumResultCount { get; set; }
	}

	/// <summary>
	/// The ranges a search found (and replaced).
	/// </summary>
	public interface ISearchResultSet
	{
		IList<TextSnapshotRange> Results { get; }
	}
}

namespace ActiproSoftware.Text.Languages.DotNet
{
	/// <summary>
	/// The assemblies a .NET project assembly refers to.
	/// </summary>
	public class AssemblyReferenceCollection : List<string>
	{
		public new void Add(string aName)
		{
			base.Add(aName);
		}

		public void AddMsCorLib()
		{
			base.Add("mscorlib");
		}

		public void AddAllInAppDomain()
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				base.Add(assembly.GetName().Name);
			}
		}
	}
}

namespace ActiproSoftware.Text.Languages.CSharp.Implementation
{
	using ActiproSoftware.Text.Implementation;
	using ActiproSoftware.Text.Languages.DotNet;

	/// <summary>
	/// The C# language; its parser is registered as a service.
	/// </summary>
	public class CSharpSyntaxLanguage : SyntaxLanguage
	{
		private class Parser : Parsing.IParser
		{
		}

		public CSharpSyntaxLanguage() : base("C#")
		{
			RegisterService(new Parser());
		}

		public void RegisterProjectAssembly(CSharpProjectAssembly aAssembly)
		{
			RegisterService(aAssembly);
		}
	}

	public class CSharpProjectAssembly
	{
		public CSharpProjectAssembly(string aName)
		{
			Name = aName;
		}

		public string Name { get; }

		public AssemblyReferenceCollection AssemblyReferences { get; } = new AssemblyReferenceCollection();
	}
}
