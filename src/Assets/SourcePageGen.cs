/*
 * Fills the scene with floating text pages, each showing a short random excerpt from one of
 * sixteen stored texts. Start collects the spawn anchors by tag, splits the stored texts into line
 * arrays and runs three spawn batches. After that, Update adds a batch whenever P is pressed, and
 * by chance about once every 500 frames. Each batch clones the page prefab numberOfPages times and
 * lays out one to four source lines with random indents, wraps and blank rows. It places each
 * clone near a random anchor and writes the text row by row into the clone's PageData contents.
 * Every batch reads the line arrays, so InitialisePoems has to finish before the first SpawnPages
 * call.
 */
using UnityEngine;

/// <summary>
/// Holds the source texts twice: as whole strings in poems, and as the per-line arrays poem1Lines
/// to poem16Lines built from them. Only the line arrays are read while spawning. The component must
/// sit on an active object so that Unity calls Start and Update, and its own rotation is given to
/// every page it spawns.
/// </summary>
public class SourcePageGen : MonoBehaviour
{
	/// <summary>
	/// Prefab cloned once per page. SpawnPages relies on its shape: the root must carry a PageData
	/// component whose contents array has at most 23 entries, and the first two children must each
	/// have a Renderer, because GetChild(0) and GetChild(1) are read for the visibility test. A
	/// missing child or renderer throws and ends the rest of that batch.
	/// </summary>
	public GameObject floatingPage ; 
	
	/// <summary>
	/// Each poemNLines array holds the lines of poems[N - 1], so poem1Lines comes from poems[0] and
	/// poem16Lines from poems[15]. They stay null until InitialisePoems runs; a SpawnPages call
	/// before that fails on its first Length read. Blank rows in a source text are kept as empty
	/// strings, so they count as lines that can be drawn onto a page.
	/// </summary>
	string[] poem1Lines ; 
	string[] poem2Lines ; 
	string[] poem3Lines ; 
	string[] poem4Lines ; 
	string[] poem5Lines ; 
	string[] poem6Lines ; 
	string[] poem7Lines ; 
	string[] poem8Lines ; 
	string[] poem9Lines ; 
	string[] poem10Lines ; 
	string[] poem11Lines ; 
	string[] poem12Lines ; 
	string[] poem13Lines ; 
	string[] poem14Lines ; 
	string[] poem15Lines ; 
	string[] poem16Lines ; 
	
	/// <summary>
	/// Public, but Start overwrites it with the result of the tag search, so anything assigned in
	/// the Inspector is replaced. SpawnPages indexes it at random and needs at least one entry:
	/// with an empty array Random.Range(0, 0) returns 0 and the lookup throws
	/// IndexOutOfRangeException.
	/// </summary>
	public GameObject[] instantiatePositions ; 
	
	/// <summary>
	/// The order matters here: SpawnPages reads both the anchors and the line arrays, so both are
	/// set up before the first batch. The poems array needs no setup in Start, because its field
	/// initializer has already created the sixteen slots by the time Start runs.
	/// </summary>
	void Start()
	{
		// The search runs only once, so anchors that are tagged or activated later are never used.
		// When no active object has the tag, the result is an empty array, which SpawnPages cannot
		// index.
		instantiatePositions = GameObject.FindGameObjectsWithTag("InstantiatePosition") ; 
	
		// Fills poems and derives the sixteen line arrays from it; this must come before any
		// SpawnPages call.
		InitialisePoems() ; 
		

		// Three initial batches: with the default numberOfPages of 20 this clones 60 pages, less
		// any that are destroyed at once for being visible.
		SpawnPages() ; 
		SpawnPages() ; 
		SpawnPages() ; 
	}
	
	/// <summary>
	/// Unity calls Start before this component's first Update, so batches from here always find the
	/// line arrays ready. Both triggers can fire in the same frame, which gives two batches.
	/// </summary>
	void Update()
	{
	
		// GetKeyDown is true only in the frame the key goes down, so holding P produces one batch,
		// not one per frame.
		if ( Input.GetKeyDown(KeyCode.P) )
		{
			SpawnPages() ; 
		}
		
		// Random.value lies in [0, 1], so this fires with probability 0.002 per frame, about once
		// every 500 frames on average. At 60 frames per second that is roughly every 8.3 seconds.
		// The rate follows frame count, not elapsed time, so higher frame rates spawn batches more
		// often.
		if ( Random.value < ( 0.002f ) )
		{
			SpawnPages() ; 
		}
	}
	
	/// <summary>
	/// Pages cloned per SpawnPages call. As a public field it is serialized, so a value set in the
	/// Inspector replaces the default of 20. A value of zero or less makes every batch spawn
	/// nothing.
	/// </summary>
	public int numberOfPages = 20 ;
		
	
	/// <summary>
	/// Builds numberOfPages pages in one pass. For each page it draws a source text and a span of
	/// one to four consecutive lines. It joins them into one newline-separated string with random
	/// leading blank rows, indents, a word-count split for lines over 45 characters and random
	/// gaps, then clones floatingPage near a random anchor. The string is cut on newlines into 23
	/// rows, each capped at 45 characters, and row i is written to contents[i] of the clone's
	/// PageData.
	/// </summary>
	void SpawnPages ( )
	{
		// Logs once per batch, not per page, so the console count matches the number of batches.
		Debug.Log ( "SpawnPages" ) ;  
		
			int repeatInt = Random.Range ( 2, 5 ) ; 
			
			// Each iteration makes exactly one clone, even when that clone is destroyed at once
			// for being visible.
			for ( int pageCount = 0 ; pageCount < numberOfPages ; pageCount++ )
			{
				// The int overload of Random.Range excludes its upper bound, so randomPoem is 1 to
				// 16 and selects one of poem1Lines to poem16Lines with equal chance. The choice
				// ignores text length, so lines of a 19-entry text recur far more often than lines
				// of a 287-entry one.
				int randomPoem = Random.Range ( 1, 17 ) ; 
				
				// Zero is only a starting value: randomPoem is always 1 to 16, so exactly one
				// branch below overwrites both.
				int firstLineIndex = 0 ; 
				int lastLineIndex = 0 ; 
				
				if ( randomPoem == 1 ){
					// firstLineIndex is drawn from 0 to Length − 3 and lastLineIndex from
					// firstLineIndex + 1 to Length, since both upper bounds are exclusive.
					// lastLineIndex later serves as an exclusive loop bound, so Length itself is
					// valid and at least one line is always taken. Example with 18 entries:
					// firstLineIndex is 0 to 15; if it is 15, lastLineIndex is 16, 17 or 18, which
					// gives one, two or three lines.
					firstLineIndex = Random.Range (0, poem1Lines.Length - 2 ) ; 
					// lastLineIndex is uniform up to Length, so for long texts most draws give
					// spans wider than four, which the cap below trims. Short texts more often
					// give spans of one to three lines.
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem1Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 2 ){
					firstLineIndex = Random.Range (0, poem2Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem2Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 3 ){
					firstLineIndex = Random.Range (0, poem3Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem3Lines.Length + 1 ) ; 
				}
				
				else if ( randomPoem == 4 ){
					firstLineIndex = Random.Range (0, poem4Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem4Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 5 ){
					firstLineIndex = Random.Range (0, poem5Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem5Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 6 ){
					firstLineIndex = Random.Range (0, poem6Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem6Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 7 ){
					firstLineIndex = Random.Range (0, poem7Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem7Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 8 ){
					firstLineIndex = Random.Range (0, poem8Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem8Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 9 ){
					firstLineIndex = Random.Range (0, poem9Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem9Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 10 ){
					firstLineIndex = Random.Range (0, poem10Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem10Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 11 ){
					firstLineIndex = Random.Range (0, poem11Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem11Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 12 ){
					firstLineIndex = Random.Range (0, poem12Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem12Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 13 ){
					firstLineIndex = Random.Range (0, poem13Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem13Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 14 ){
					firstLineIndex = Random.Range (0, poem14Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem14Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 15 ){
					firstLineIndex = Random.Range (0, poem15Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem15Lines.Length + 1 ) ; 
				}
				else if ( randomPoem == 16 ){
					// Every branch makes the same two draws and differs only in whose Length is
					// read. Adding a seventeenth text takes another branch here, another check in
					// the line lookup below, another slot in poems, another Split in
					// InitialisePoems and an upper bound of 18 for the randomPoem draw.
					firstLineIndex = Random.Range (0, poem16Lines.Length - 2 ) ; 
					lastLineIndex = Random.Range ( firstLineIndex + 1, poem16Lines.Length + 1 ) ; 
				}
				
				
				if ( lastLineIndex - firstLineIndex > 4 )
				{
					lastLineIndex = firstLineIndex + 4 ; 
				}
				
				// Collects the whole page as one string. Every "\n" added to it becomes a row
				// boundary when it is split into 23 rows further down, so blank rows, wraps and
				// gaps all use up rows from that fixed budget.
				string textFromPoem = string.Empty ; 

				

				// Prepends 2 to 11 newlines, since the upper bound is exclusive, pushing the text
				// 2 to 11 rows down the page. With the gaps below, the total can pass 23 rows. For
				// example, 11 leading newlines plus four lines that each wrap and take four extra
				// blanks make 35 newlines, or 36 rows, and everything past row 23 is dropped.
				for ( int numberOfPageBreaks = Random.Range( 2, 12 ) ; numberOfPageBreaks > 0 ; numberOfPageBreaks-- )
				{
					// Each newline here turns into one empty row at the top of the page.
					textFromPoem += "\n" ; 
				}
				// Walks the chosen span; lineIndex stays below lastLineIndex, which is at most
				// Length, so every index is in range.
				for ( int lineIndex = firstLineIndex ; lineIndex < lastLineIndex ; lineIndex ++ )  
				{
					
					// Reset for each line; because randomPoem always matches one of the sixteen
					// checks below, the empty value is always replaced.
					string lineFromPoem = string.Empty ; 
					
					// These are plain ifs rather than else-ifs, so all sixteen comparisons run,
					// but only the one equal to randomPoem assigns. Entries can be empty strings
					// from blank rows in the source text, and these become blank rows on the page.
					if ( randomPoem == 1 ){
						// The index is in range because lineIndex and the bounds above come from
						// the same array, both chosen by this same randomPoem.
						lineFromPoem = poem1Lines [lineIndex] ; 

					}
					if ( randomPoem == 2 ){
						lineFromPoem = poem2Lines [lineIndex] ; 

					}
					if ( randomPoem == 3 ){
						lineFromPoem = poem3Lines [lineIndex] ; 

					}
					
					if ( randomPoem == 4 ){
						lineFromPoem = poem4Lines [lineIndex] ; 

					}
					if ( randomPoem == 5 ){
						lineFromPoem = poem5Lines [lineIndex] ; 

					}
					if ( randomPoem == 6 ){
						lineFromPoem = poem6Lines [lineIndex] ; 

					}
					if ( randomPoem == 7 ){
						lineFromPoem = poem7Lines [lineIndex] ; 

					}
					if ( randomPoem == 8 ){
						lineFromPoem = poem8Lines [lineIndex] ; 

					}
					if ( randomPoem == 9 ){
						lineFromPoem = poem9Lines [lineIndex] ; 

					}
					if ( randomPoem == 10 ){
						lineFromPoem = poem10Lines [lineIndex] ; 

					}
					if ( randomPoem == 11 ){
						lineFromPoem = poem11Lines [lineIndex] ; 

					}
					if ( randomPoem == 12 ){
						lineFromPoem = poem12Lines [lineIndex] ; 

					}
					if ( randomPoem == 13 ){
						lineFromPoem = poem13Lines [lineIndex] ; 

					}
					if ( randomPoem == 14 ){
						lineFromPoem = poem14Lines [lineIndex] ; 

					}
					if ( randomPoem == 15 ){
						lineFromPoem = poem15Lines [lineIndex] ; 

					}
					if ( randomPoem == 16 ){
						lineFromPoem = poem16Lines [lineIndex] ; 

					}
					
					// Lines shorter than 41 characters get two independent 40% chances of a
					// four-space indent, so the indent is 0, 4 or 8 spaces with probabilities
					// 0.36, 0.48 and 0.16. The spaces go into textFromPoem just before the line,
					// so they start the same row. An indented line can still pass the 45-character
					// cap: a 40-character line with eight spaces is 48 characters and loses its
					// last three when rows are trimmed.
					if ( lineFromPoem.Length < 41 && Random.value < 0.4 )
					{
						textFromPoem += "    " ; 
					}
					
					// A second, separate draw. It uses the same length test as the first, so a
					// line qualifies for both draws or for neither.
					if ( lineFromPoem.Length < 41 && Random.value < 0.4 )
					{
						textFromPoem += "    " ; 
					}
					
					// Lines over 45 characters are split in two at a word boundary. Lines of 41 to
					// 45 characters are neither indented nor split, and every line of 45 or fewer
					// passes through unchanged apart from any indent.
					if ( lineFromPoem.Length > 45 )
					{
						// Splitting on a single space with None keeps empty pieces. Runs of
						// spaces, including leading and trailing ones in the source, therefore
						// become empty words; these still count toward breakAfterIndex and are
						// rebuilt as extra spaces.
						string[] lineComponents = lineFromPoem.Split (new string[]{" "}, System.StringSplitOptions.None ); 
						
						// Integer division sets the break point. Seven pieces give 3, so the break
						// comes after the fourth; twelve give 6, after the seventh. A line with no
						// space at all gives one piece and index 0, so that word is followed by a
						// space and a newline, which adds a blank row after it.
						int breakAfterIndex = lineComponents.Length / 2 ; 
						
						lineFromPoem = string.Empty ; 
						// Rebuilds the line piece by piece and appends a space after every piece,
						// so each half ends in a trailing space that counts toward the
						// 45-character cap.
						for ( int index = 0 ; index < lineComponents.Length ; index++ )
						{
							lineFromPoem += lineComponents [index] ;
							lineFromPoem += " " ; 
							// The newline comes after the break word's space, so the first row
							// ends in a space and the second starts directly with the next word.
							// The halves are balanced by word count, not by length, so either half
							// can still pass 45 characters and be cut later.
							if ( index == breakAfterIndex )
							{
								lineFromPoem += "\n" ; 
							}
						}
					}
					
					// The line, which may now span two rows, is appended after any indent.
					textFromPoem += lineFromPoem ; 
					
					// Ends the line's last row; without it, the next line or indent would run on
					// in the same row.
					textFromPoem += "\n" ; 
					
					// 40% of lines are followed by a gap. The four checks use nested thresholds: a
					// draw below 0.25 passes all four and adds four blank rows, 0.25 to 0.5 adds
					// three, 0.5 to 0.75 adds two, and 0.75 up to just under 1 adds one.
					// Random.value includes 1.0, and a draw of exactly 1.0 adds none.
					if ( Random.value < 0.4) 
					{
						// Drawn once so that the four comparisons share one value; separate draws
						// per comparison would change the distribution of gap sizes.
						float randomFloat = Random.value ; 
						if ( randomFloat < 0.25 )
							textFromPoem += "\n" ; 
						if ( randomFloat < 0.5 )
							textFromPoem += "\n" ; 
						if ( randomFloat < 0.75 )
							textFromPoem += "\n" ; 
						// This last check catches any draw below 1, so every draw that reaches it
						// adds at least one blank row.
						if ( randomFloat < 1.00 )
							textFromPoem += "\n" ; 
					}
					
				}
				
				
				// The int Random.Range excludes its upper bound, so each anchor index from 0 to
				// Length − 1 is equally likely.
				Vector3 instantiatePosition = instantiatePositions[ Random.Range ( 0, instantiatePositions.Length ) ].transform.position ; 
			
				// The float Random.Range includes both bounds, so each axis moves by −3 to 3
				// units, placing the page anywhere in a 6 × 6 × 6 cube centred on the anchor.
				instantiatePosition.x += Random.Range ( -3.00f, 3.00f ) ; 
				instantiatePosition.y += Random.Range ( -3.00f, 3.00f ) ; 
				instantiatePosition.z += Random.Range ( -3.00f, 3.00f ) ; 
				
				// Every clone takes this component's rotation, so all pages face the same way when
				// spawned.
				GameObject mostRecentInstantiated = Instantiate ( floatingPage , instantiatePosition, transform.rotation ) ; 
				
				// A clone is discarded when either of its first two child renderers reports itself
				// visible, so pages are kept only when they appear where their renderers are not
				// seen.
				if ( mostRecentInstantiated.transform.GetChild ( 0 ).GetComponent<Renderer>().isVisible
					|| mostRecentInstantiated.transform.GetChild ( 1 ).GetComponent<Renderer>().isVisible )
				{
					// Object.Destroy takes effect only at the end of the frame, so the code below
					// still finds the clone and fills its PageData without error; that work is
					// simply thrown away. The loop still counts this page, so a batch can leave
					// fewer than numberOfPages live pages.
					Destroy ( mostRecentInstantiated ) ; 
					Debug.Log ( "destroyed because visible" ) ; 
				}
				
				
				// Splitting on "\n" with None keeps every empty row, so leading newlines, gaps and
				// the final terminator each remain an entry. The row count is always the newline
				// count plus one.
				string[] textFromPoemLines = textFromPoem.Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
				
				// A fixed budget of 23 rows per page. Rows from index 23 on are dropped, and slots
				// past the end of the text are filled with empty strings, so every slot is
				// non-null before its Length is read below.
				string[] piecesOfTextToAdd = new string[23] ; 
				for ( int index = 0 ; index < piecesOfTextToAdd.Length ; index++ )
				{
					// Pads short texts: a text of 15 rows leaves slots 15 to 22 empty.
					if ( index >= textFromPoemLines.Length )
					{
						// An empty string rather than null, so the length check below works on
						// every slot.
						piecesOfTextToAdd [index] = string.Empty ; 
					}
					else
					{
						piecesOfTextToAdd [index] = textFromPoemLines [index] ; 
					}
				}
				
				// Only as many rows as contents holds are written. If contents has fewer than 23
				// entries the remaining rows are ignored; more than 23 throws
				// IndexOutOfRangeException on piecesOfTextToAdd. GetComponent looks only at the
				// clone's root object, so PageData has to be there.
				int contentsLength = mostRecentInstantiated.GetComponent<PageData>().contents.Length ; 
				for ( int textComponentIndex = 0 ; textComponentIndex < contentsLength ; textComponentIndex++ )
				{
					// Rows are cut at 45 characters with no wrapping, so text past that point is
					// lost, and indents count toward the 45.
					if ( piecesOfTextToAdd [textComponentIndex].Length > 45 )
					{
						// Substring(0, 45) keeps characters 0 to 44 of the row.
						piecesOfTextToAdd [textComponentIndex] = piecesOfTextToAdd[textComponentIndex].Substring(0,45);
					}
					// Row i of the assembled text always goes to contents[i] with no reordering,
					// so the leading blank rows become the empty top entries.
					mostRecentInstantiated.GetComponent<PageData>().contents [textComponentIndex] = piecesOfTextToAdd [textComponentIndex] ; 
				}
			}
	}


		/// <summary>
		/// Builds the sixteen texts in poems by appending one line at a time, each after a "\n",
		/// then splits each text into its line array. It runs once from Start. Calling it again
		/// would rebuild the same arrays, because each text begins with a plain assignment that
		/// discards earlier content.
		/// </summary>
		void InitialisePoems()
		{

		// poems[0] feeds poem1Lines, chosen when randomPoem is 1. Its 287 statements give 287
		// entries: the opening assignment is entry 0, and each "+=" starts one more.
		poems[0]="April is the cruellest month, breeding";
		poems[0]+="\nLilacs out of the dead land, mixing";
		poems[0]+="\nMemory and desire, stirring";
		poems[0]+="\nDull roots with spring rain.";
		poems[0]+="\nWinter kept us warm, covering";
		poems[0]+="\nEarth in forgetful snow, feeding";
		poems[0]+="\nA little life with dried tubers.";
		// This entry is 51 characters in seven words, so SpawnPages splits it after the fourth
		// word (7 / 2 = 3, zero-based), giving rows of 28 and 24 characters including trailing
		// spaces.
		poems[0]+="\nSummer surprised us, coming over the Starnbergersee";
		poems[0]+="\nWith a shower of rain; we stopped in the colonnade,";
		poems[0]+="\nAnd went on in sunlight, into the Hofgarten,";
		poems[0]+="\nAnd drank coffee, and talked for an hour.";
		poems[0]+="\nBin gar keine Russin, stamm’ aus Litauen, echt deutsch.";
		poems[0]+="\nAnd when we were children, staying at the arch-duke’s,";
		poems[0]+="\nMy cousin’s, he took me out on a sled,";
		poems[0]+="\nAnd I was frightened. He said, Marie,";
		poems[0]+="\nMarie, hold on tight. And down we went.";
		poems[0]+="\nIn the mountains, there you feel free.";
		poems[0]+="\nI read, much of the night, and go south in the winter.";
		// A bare "\n" adds an empty entry, which shows as a blank row; spans that start on such
		// entries carry less text.
		poems[0]+="\n";
		// Leading spaces stay in the entry. This one is 52 characters, so it is split; its two
		// leading spaces become two empty pieces, making 11 pieces with the break after index 5,
		// the fourth word.
		poems[0]+="\n  What are the roots that clutch, what branches grow";
		poems[0]+="\nOut of this stony rubbish? Son of man,";
		poems[0]+="\nYou cannot say, or guess, for you know only";
		poems[0]+="\nA heap of broken images, where the sun beats,";
		poems[0]+="\nAnd the dead tree gives no shelter, the cricket no relief,";
		poems[0]+="\nAnd the dry stone no sound of water. Only";
		poems[0]+="\nThere is shadow under this red rock,";
		poems[0]+="\n(Come in under the shadow of this red rock),";
		poems[0]+="\nAnd I will show you something different from either";
		poems[0]+="\nYour shadow at morning striding behind you";
		poems[0]+="\nOr your shadow at evening rising to meet you;";
		poems[0]+="\nI will show you fear in a handful of dust.";
		poems[0]+="\nFrisch weht der Wind";
		poems[0]+="\nDer Heimat zu";
		poems[0]+="\nMein Irisch Kind,";
		poems[0]+="\nWo weilest du?";
		poems[0]+="\n“You gave me hyacinths first a year ago;";
		poems[0]+="\n“They called me the hyacinth girl.”";
		poems[0]+="\n—Yet when we came back, late, from the Hyacinth garden,";
		poems[0]+="\nYour arms full, and your hair wet, I could not";
		poems[0]+="\nSpeak, and my eyes failed, I was neither";
		poems[0]+="\nLiving nor dead, and I knew nothing,";
		poems[0]+="\nLooking into the heart of light, the silence.";
		poems[0]+="\nOed’ und leer das Meer.";
		poems[0]+="\nMadame Sosostris, famous clairvoyante,";
		poems[0]+="\nHad a bad cold, nevertheless";
		poems[0]+="\nIs known to be the wisest woman in Europe,";
		poems[0]+="\nWith a wicked pack of cards. Here, said she,";
		poems[0]+="\nIs your card, the drowned Phoenician Sailor,";
		poems[0]+="\n(Those are pearls that were his eyes. Look!)";
		poems[0]+="\nHere is Belladonna, the Lady of the Rocks,";
		poems[0]+="\nThe lady of situations.";
		poems[0]+="\nHere is the man with three staves, and here the Wheel,";
		poems[0]+="\nAnd here is the one-eyed merchant, and this card,";
		poems[0]+="\nWhich is blank, is something he carries on his back,";
		poems[0]+="\nWhich I am forbidden to see. I do not find";
		poems[0]+="\nThe Hanged Man. Fear death by water.";
		poems[0]+="\nI see crowds of people, walking round in a ring.";
		poems[0]+="\nThank you. If you see dear Mrs. Equitone,";
		poems[0]+="\nTell her I bring the horoscope myself:";
		poems[0]+="\nOne must be so careful these days.";
		poems[0]+="\n";
		poems[0]+="\n  Unreal City,";
		poems[0]+="\nUnder the brown fog of a winter dawn,";
		poems[0]+="\nA crowd flowed over London Bridge, so many,";
		poems[0]+="\nI had not thought death had undone so many.";
		poems[0]+="\nSighs, short and infrequent, were exhaled,";
		poems[0]+="\nAnd each man fixed his eyes before his feet.";
		poems[0]+="\nFlowed up the hill and down King William Street,";
		poems[0]+="\nTo where Saint Mary Woolnoth kept the hours";
		poems[0]+="\nWith a dead sound on the final stroke of nine.";
		poems[0]+="\nThere I saw one I knew, and stopped him, crying: “Stetson!";
		poems[0]+="\n“You who were with me in the ships at Mylae!";
		poems[0]+="\n“That corpse you planted last year in your garden,";
		poems[0]+="\n“Has it begun to sprout? Will it bloom this year?";
		poems[0]+="\n“Or has the sudden frost disturbed its bed?";
		poems[0]+="\n“Oh keep the Dog far hence, that’s friend to men,";
		poems[0]+="\n“Or with his nails he’ll dig it up again!";
		poems[0]+="\n“You! hypocrite lecteur!—mon semblable,—mon frère!”";
		poems[0]+="\n";
		poems[0]+="\n";
		// Section headings are ordinary entries and can be drawn onto a page like any other line.
		poems[0]+="\nII. A Game of Chess";
		poems[0]+="\n";
		poems[0]+="\nThe Chair she sat in, like a burnished throne,";
		poems[0]+="\nGlowed on the marble, where the glass";
		poems[0]+="\nHeld up by standards wrought with fruited vines";
		poems[0]+="\nFrom which a golden Cupidon peeped out";
		poems[0]+="\n(Another hid his eyes behind his wing)";
		poems[0]+="\nDoubled the flames of sevenbranched candelabra";
		poems[0]+="\nReflecting light upon the table as";
		poems[0]+="\nThe glitter of her jewels rose to meet it,";
		poems[0]+="\nFrom satin cases poured in rich profusion;";
		poems[0]+="\nIn vials of ivory and coloured glass";
		poems[0]+="\nUnstoppered, lurked her strange synthetic perfumes,";
		poems[0]+="\nUnguent, powdered, or liquid—troubled, confused";
		poems[0]+="\nAnd drowned the sense in odours; stirred by the air";
		poems[0]+="\nThat freshened from the window, these ascended";
		poems[0]+="\nIn fattening the prolonged candle-flames,";
		poems[0]+="\nFlung their smoke into the laquearia,";
		poems[0]+="\nStirring the pattern on the coffered ceiling.";
		poems[0]+="\nHuge sea-wood fed with copper";
		poems[0]+="\nBurned green and orange, framed by the coloured stone,";
		poems[0]+="\nIn which sad light a carvéd dolphin swam.";
		poems[0]+="\nAbove the antique mantel was displayed";
		poems[0]+="\nAs though a window gave upon the sylvan scene";
		poems[0]+="\nThe change of Philomel, by the barbarous king";
		poems[0]+="\nSo rudely forced; yet there the nightingale";
		poems[0]+="\nFilled all the desert with inviolable voice";
		poems[0]+="\nAnd still she cried, and still the world pursues,";
		poems[0]+="\n“Jug Jug” to dirty ears.";
		poems[0]+="\nAnd other withered stumps of time";
		poems[0]+="\nWere told upon the walls; staring forms";
		poems[0]+="\nLeaned out, leaning, hushing the room enclosed.";
		poems[0]+="\nFootsteps shuffled on the stair.";
		poems[0]+="\nUnder the firelight, under the brush, her hair";
		poems[0]+="\nSpread out in fiery points";
		poems[0]+="\nGlowed into words, then would be savagely still.";
		poems[0]+="\n";
		poems[0]+="\n  “My nerves are bad tonight. Yes, bad. Stay with me.";
		poems[0]+="\n“Speak to me. Why do you never speak. Speak.";
		poems[0]+="\n  “What are you thinking of? What thinking? What?";
		poems[0]+="\n“I never know what you are thinking. Think.”";
		poems[0]+="\n";
		poems[0]+="\n  I think we are in rats’ alley";
		poems[0]+="\nWhere the dead men lost their bones.";
		poems[0]+="\n";
		poems[0]+="\n  “What is that noise?”";
		poems[0]+="\nThe wind under the door.";
		poems[0]+="\n“What is that noise now? What is the wind doing?”";
		poems[0]+="\nNothing again nothing.";
		poems[0]+="\n“Do";
		poems[0]+="\n“You know nothing? Do you see nothing? Do you remember";
		poems[0]+="\n“Nothing?”";
		poems[0]+="\n";
		poems[0]+="\nI remember";
		poems[0]+="\nThose are pearls that were his eyes.";
		poems[0]+="\n“Are you alive, or not? Is there nothing in your head?”";
		poems[0]+="\n";
		poems[0]+="\nBut";
		poems[0]+="\nO O O O that Shakespeherian Rag—";
		poems[0]+="\nIt’s so elegant";
		poems[0]+="\nSo intelligent";
		poems[0]+="\n“What shall I do now? What shall I do?”";
		poems[0]+="\n“I shall rush out as I am, and walk the street";
		poems[0]+="\n“With my hair down, so. What shall we do tomorrow?";
		poems[0]+="\n“What shall we ever do?”";
		poems[0]+="\nThe hot water at ten.";
		poems[0]+="\nAnd if it rains, a closed car at four.";
		poems[0]+="\nAnd we shall play a game of chess,";
		poems[0]+="\nPressing lidless eyes and waiting for a knock upon the door.";
		poems[0]+="\n";
		poems[0]+="\n  When Lil’s husband got demobbed, I said—";
		poems[0]+="\nI didn’t mince my words, I said to her myself,";
		poems[0]+="\nHURRY UP PLEASE ITS TIME";
		poems[0]+="\nNow Albert’s coming back, make yourself a bit smart.";
		poems[0]+="\nHe’ll want to know what you done with that money he gave you";
		poems[0]+="\nTo get yourself some teeth. He did, I was there.";
		poems[0]+="\nYou have them all out, Lil, and get a nice set,";
		poems[0]+="\nHe said, I swear, I can’t bear to look at you.";
		poems[0]+="\nAnd no more can’t I, I said, and think of poor Albert,";
		poems[0]+="\nHe’s been in the army four years, he wants a good time,";
		poems[0]+="\nAnd if you don’t give it him, there’s others will, I said.";
		poems[0]+="\nOh is there, she said. Something o’ that, I said.";
		poems[0]+="\nThen I’ll know who to thank, she said, and give me a straight look.";
		poems[0]+="\nHURRY UP PLEASE ITS TIME";
		poems[0]+="\nIf you don’t like it you can get on with it, I said.";
		poems[0]+="\nOthers can pick and choose if you can’t.";
		poems[0]+="\nBut if Albert makes off, it won’t be for lack of telling.";
		poems[0]+="\nYou ought to be ashamed, I said, to look so antique.";
		poems[0]+="\n(And her only thirty-one.)";
		poems[0]+="\nI can’t help it, she said, pulling a long face,";
		poems[0]+="\nIt’s them pills I took, to bring it off, she said.";
		poems[0]+="\n(She’s had five already, and nearly died of young George.)";
		poems[0]+="\nThe chemist said it would be all right, but I’ve never been the same.";
		poems[0]+="\nYou are a proper fool, I said.";
		poems[0]+="\nWell, if Albert won’t leave you alone, there it is, I said,";
		poems[0]+="\nWhat you get married for if you don’t want children?";
		poems[0]+="\nHURRY UP PLEASE ITS TIME";
		poems[0]+="\nWell, that Sunday Albert was home, they had a hot gammon,";
		poems[0]+="\nAnd they asked me in to dinner, to get the beauty of it hot—";
		poems[0]+="\nHURRY UP PLEASE ITS TIME";
		poems[0]+="\nHURRY UP PLEASE ITS TIME";
		poems[0]+="\nGoonight Bill. Goonight Lou. Goonight May. Goonight.";
		poems[0]+="\nTa ta. Goonight. Goonight.";
		poems[0]+="\nGood night, ladies, good night, sweet ladies, good night, good night.";
		poems[0]+="\n";
		poems[0]+="\n";
		poems[0]+="\nIII. The Fire Sermon";
		poems[0]+="\n";
		poems[0]+="\n  The river’s tent is broken: the last fingers of leaf";
		poems[0]+="\nClutch and sink into the wet bank. The wind";
		poems[0]+="\nCrosses the brown land, unheard. The nymphs are departed.";
		poems[0]+="\nSweet Thames, run softly, till I end my song.";
		poems[0]+="\nThe river bears no empty bottles, sandwich papers,";
		poems[0]+="\nSilk handkerchiefs, cardboard boxes, cigarette ends";
		poems[0]+="\nOr other testimony of summer nights. The nymphs are departed.";
		poems[0]+="\nAnd their friends, the loitering heirs of city directors;";
		poems[0]+="\nDeparted, have left no addresses.";
		poems[0]+="\nBy the waters of Leman I sat down and wept . . .";
		poems[0]+="\nSweet Thames, run softly till I end my song,";
		poems[0]+="\nSweet Thames, run softly, for I speak not loud or long.";
		poems[0]+="\nBut at my back in a cold blast I hear";
		poems[0]+="\nThe rattle of the bones, and chuckle spread from ear to ear.";
		poems[0]+="\n";
		poems[0]+="\nA rat crept softly through the vegetation";
		poems[0]+="\nDragging its slimy belly on the bank";
		poems[0]+="\nWhile I was fishing in the dull canal";
		poems[0]+="\nOn a winter evening round behind the gashouse";
		poems[0]+="\nMusing upon the king my brother’s wreck";
		poems[0]+="\nAnd on the king my father’s death before him.";
		poems[0]+="\nWhite bodies naked on the low damp ground";
		poems[0]+="\nAnd bones cast in a little low dry garret,";
		poems[0]+="\nRattled by the rat’s foot only, year to year.";
		poems[0]+="\nBut at my back from time to time I hear";
		poems[0]+="\nThe sound of horns and motors, which shall bring";
		poems[0]+="\nSweeney to Mrs. Porter in the spring.";
		poems[0]+="\nO the moon shone bright on Mrs. Porter";
		poems[0]+="\nAnd on her daughter";
		poems[0]+="\nThey wash their feet in soda water";
		poems[0]+="\nEt O ces voix d’enfants, chantant dans la coupole!";
		poems[0]+="\n";
		poems[0]+="\nTwit twit twit";
		poems[0]+="\nJug jug jug jug jug jug";
		poems[0]+="\nSo rudely forc’d.";
		poems[0]+="\nTereu";
		poems[0]+="\n";
		poems[0]+="\nUnreal City";
		poems[0]+="\nUnder the brown fog of a winter noon";
		poems[0]+="\nMr. Eugenides, the Smyrna merchant";
		poems[0]+="\nUnshaven, with a pocket full of currants";
		poems[0]+="\nC.i.f. London: documents at sight,";
		poems[0]+="\nAsked me in demotic French";
		poems[0]+="\nTo luncheon at the Cannon Street Hotel";
		poems[0]+="\nFollowed by a weekend at the Metropole.";
		poems[0]+="\n";
		poems[0]+="\nAt the violet hour, when the eyes and back";
		poems[0]+="\nTurn upward from the desk, when the human engine waits";
		poems[0]+="\nLike a taxi throbbing waiting,";
		poems[0]+="\nI Tiresias, though blind, throbbing between two lives,";
		poems[0]+="\nOld man with wrinkled female breasts, can see";
		poems[0]+="\nAt the violet hour, the evening hour that strives";
		poems[0]+="\nHomeward, and brings the sailor home from sea,";
		poems[0]+="\nThe typist home at teatime, clears her breakfast, lights";
		poems[0]+="\nHer stove, and lays out food in tins.";
		poems[0]+="\nOut of the window perilously spread";
		poems[0]+="\nHer drying combinations touched by the sun’s last rays,";
		poems[0]+="\nOn the divan are piled (at night her bed)";
		poems[0]+="\nStockings, slippers, camisoles, and stays.";
		poems[0]+="\nI Tiresias, old man with wrinkled dugs";
		poems[0]+="\nPerceived the scene, and foretold the rest—";
		poems[0]+="\nI too awaited the expected guest.";
		poems[0]+="\nHe, the young man carbuncular, arrives,";
		poems[0]+="\nA small house agent’s clerk, with one bold stare,";
		poems[0]+="\nOne of the low on whom assurance sits";
		poems[0]+="\nAs a silk hat on a Bradford millionaire.";
		poems[0]+="\nThe time is now propitious, as he guesses,";
		poems[0]+="\nThe meal is ended, she is bored and tired,";
		poems[0]+="\nEndeavours to engage her in caresses";
		poems[0]+="\nWhich still are unreproved, if undesired.";
		poems[0]+="\nFlushed and decided, he assaults at once;";
		poems[0]+="\nExploring hands encounter no defence;";
		poems[0]+="\nHis vanity requires no response,";
		poems[0]+="\nAnd makes a welcome of indifference.";
		poems[0]+="\n(And I Tiresias have foresuffered all";
		poems[0]+="\nEnacted on this same divan or bed;";
		poems[0]+="\nI who have sat by Thebes below the wall";
		poems[0]+="\nAnd walked among the lowest of the dead.)";
		poems[0]+="\nBestows one final patronising kiss,";
		poems[0]+="\nAnd gropes his way, finding the stairs unlit . . .";
		poems[0]+="\n";
		poems[0]+="\nShe turns and looks a moment in the glass,";
		poems[0]+="\nHardly aware of her departed lover;";
		poems[0]+="\nHer brain allows one half-formed thought to pass:";
		poems[0]+="\n“Well now that’s done: and I’m glad it’s over.”";
		poems[0]+="\nWhen lovely woman stoops to folly and";
		poems[0]+="\nPaces about her room again, alone,";
		poems[0]+="\nShe smoothes her hair with automatic hand,";
		poems[0]+="\nAnd puts a record on the gramophone.";
		poems[0]+="\n";
		poems[0]+="\n“This music crept by me upon the waters”";
		poems[0]+="\nAnd along the Strand, up Queen Victoria Street.";
		poems[0]+="\nO City city, I can sometimes hear";
		poems[0]+="\nBeside a public bar in Lower Thames Street,";
		poems[0]+="\nThe pleasant whining of a mandoline";
		poems[0]+="\nAnd a clatter and a chatter from within";
		poems[0]+="\nWhere fishmen lounge at noon: where the walls";
		poems[0]+="\nOf Magnus Martyr hold";
		poems[0]+="\nInexplicable splendour of Ionian white and gold.";
		// poems[1] feeds poem2Lines, chosen when randomPoem is 2: 18 entries, so firstLineIndex
		// can reach 15.
		poems[1]="I have been one acquainted with the night.";
		poems[1]+="\nI have walked out in rain - and back in rain.";
		poems[1]+="\nI have outwalked the furthest city light.";
		// Blank entries sit at indices 3, 7, 11 and 15, so every full four-line span from this
		// text holds exactly one blank row.
		poems[1]+="\n";
		poems[1]+="\nI have looked down the saddest city lane.";
		poems[1]+="\nI have passed by the watchman on his beat";
		poems[1]+="\nAnd dropped my eyes, unwilling to explain.";
		poems[1]+="\n";
		poems[1]+="\nI have stood still and stopped the sound of feet";
		poems[1]+="\nWhen far away an interrupted cry";
		poems[1]+="\nCame over houses from another street,";
		poems[1]+="\n";
		// Trailing spaces, as at the end of this entry, stay in the string and count toward the
		// length checks.
		poems[1]+="\nBut not to call me back or say good-bye; ";
		poems[1]+="\nAnd further still at an unearthly height,";
		poems[1]+="\nOne luminary clock against the sky";
		poems[1]+="\n";
		poems[1]+="\nProclaimed the time was neither wrong nor right.";
		poems[1]+="\nI have been one acquainted with the night.";
		// poems[2] feeds poem3Lines, chosen when randomPoem is 3: 19 entries, with blank ones at
		// indices 4, 9 and 14.
		poems[2]="When I go up through the mowing field,";
		poems[2]+="\nThe headless aftermath,";
		poems[2]+="\nSmooth-laid like thatch with the heavy dew,";
		poems[2]+="\nHalf closes the garden path.";
		poems[2]+="\n";
		poems[2]+="\nAnd when I come to the garden ground,";
		poems[2]+="\nThe whir of sober birds";
		poems[2]+="\nUp from the tangle of withered weeds";
		poems[2]+="\nIs sadder than any words";
		poems[2]+="\n";
		poems[2]+="\nA tree beside the wall stands bare,";
		poems[2]+="\nBut a leaf that lingered brown,";
		poems[2]+="\nDisturbed, I doubt not, by my thought,";
		poems[2]+="\nComes softly rattling down.";
		poems[2]+="\n";
		poems[2]+="\nI end not far from my going forth";
		poems[2]+="\nBy picking the faded blue";
		poems[2]+="\nOf the last remaining aster flower";
		poems[2]+="\nTo carry again to you.";
		// poems[3] feeds poem4Lines, chosen when randomPoem is 4: 137 entries. It has runs of two
		// or three consecutive blank entries, as at indices 3 and 4, so a span landing on them
		// gives a page of only whitespace.
		poems[3]="Mistah Kurtz - he dead.";
		poems[3]+="\n";
		poems[3]+="\nA penny for the Old Guy";
		poems[3]+="\n";
		poems[3]+="\n";
		poems[3]+="\nI";
		poems[3]+="\n";
		poems[3]+="\nWe are the hollow men";
		poems[3]+="\nWe are the stuffed men";
		poems[3]+="\nLeaning together";
		poems[3]+="\nHeadpiece filled with straw. Alas!";
		poems[3]+="\nOur dried voices, when ";
		poems[3]+="\nWe whisper together";
		poems[3]+="\nAre quiet and meaningless";
		poems[3]+="\nAs wind in dry grass";
		poems[3]+="\nor rats' feet over broken glass";
		poems[3]+="\nIn our dry cellar";
		poems[3]+="\n";
		poems[3]+="\nShape without form, shade without colour, ";
		poems[3]+="\nParalysed force, gesture without motion;";
		poems[3]+="\n";
		poems[3]+="\nThose who have crossed";
		poems[3]+="\nWith direct eyes, to death's other kingdom ";
		poems[3]+="\nRemember us - if at all - not as lost";
		poems[3]+="\nViolent souls, but only";
		poems[3]+="\nAs the hollow men ";
		poems[3]+="\nThe stuffed men.";
		poems[3]+="\n";
		poems[3]+="\n";
		poems[3]+="\nII";
		poems[3]+="\n";
		poems[3]+="\nEyes I dare not meet in dreams";
		poems[3]+="\nIn death's dream kingdom";
		poems[3]+="\nThese do not appear: ";
		poems[3]+="\nThere, the eyes are";
		poems[3]+="\nSunlight on a broken column ";
		poems[3]+="\nThere, is a tree swinging";
		poems[3]+="\nAnd voices are ";
		poems[3]+="\nIn the wind's singing ";
		poems[3]+="\nMore distant and more solemn ";
		poems[3]+="\nThan a fading star.";
		poems[3]+="\n";
		poems[3]+="\nLet me be no nearer";
		poems[3]+="\nIn death's dream kingdom ";
		poems[3]+="\nLet me also wear";
		poems[3]+="\nSuch deliberate disguises";
		poems[3]+="\nRat's coat, crowskin, crossed staves";
		poems[3]+="\nIn a field";
		poems[3]+="\nBehaving as the wind behaves";
		poems[3]+="\nNo nearer - ";
		poems[3]+="\n";
		poems[3]+="\nNot that final meeting ";
		poems[3]+="\nIn the twilight kingdom";
		poems[3]+="\n";
		poems[3]+="\n";
		poems[3]+="\nIII";
		poems[3]+="\n";
		poems[3]+="\nThis is the dead land";
		poems[3]+="\nThis is cactus land";
		poems[3]+="\nHere the stone images";
		poems[3]+="\nAre raised, here they receive";
		poems[3]+="\nThe supplication of a dead man's hand";
		poems[3]+="\nUnder the twinkle of a fading star.";
		poems[3]+="\n";
		poems[3]+="\nIs it like this";
		poems[3]+="\nIn death's other kingdom ";
		poems[3]+="\nWaking alone";
		poems[3]+="\nAt the hour when we are";
		poems[3]+="\nTrembling with tenderness";
		poems[3]+="\nLips that would kiss";
		poems[3]+="\nForm prayers to broken stone. ";
		poems[3]+="\n";
		poems[3]+="\n";
		poems[3]+="\nIV";
		poems[3]+="\n";
		poems[3]+="\nThe eyes are not here";
		poems[3]+="\nThere are no eyes here";
		poems[3]+="\nIn this valley of dying stars";
		poems[3]+="\nIn this hollow valley";
		poems[3]+="\nThis broken jaw of our lost kingdoms";
		poems[3]+="\n";
		poems[3]+="\nIn this last of meeting places ";
		poems[3]+="\nWe grope together";
		poems[3]+="\nAnd avoid speech";
		poems[3]+="\nGathered on this beach of this tumid river";
		poems[3]+="\n";
		poems[3]+="\nSightless, unless";
		poems[3]+="\nThe eyes reappear";
		poems[3]+="\nAs the perpetual star";
		poems[3]+="\nMultifoliate rose";
		poems[3]+="\nOf death's twilight kingdom";
		poems[3]+="\nThe hope only";
		poems[3]+="\nOf empty men. ";
		poems[3]+="\n";
		poems[3]+="\n";
		poems[3]+="\n";
		poems[3]+="\nV";
		poems[3]+="\n";
		poems[3]+="\nHere we go round the prickly pear";
		poems[3]+="\nPrickly pear prickly pear";
		poems[3]+="\nHere we go round the prickly pear";
		poems[3]+="\nAt five o'clock in the morning. ";
		poems[3]+="\n";
		poems[3]+="\nBetween the idea";
		poems[3]+="\nAnd the reality";
		poems[3]+="\nBetween the motion ";
		poems[3]+="\nAnd the act";
		poems[3]+="\nFalls the Shadow";
		poems[3]+="\n";
		poems[3]+="\nFor Thine is the Kingdom ";
		poems[3]+="\n";
		poems[3]+="\nBetween the conception";
		poems[3]+="\nAnd the creation ";
		poems[3]+="\nBetween the emotion ";
		poems[3]+="\nAnd the response";
		poems[3]+="\nFalls the Shadow";
		poems[3]+="\n";
		poems[3]+="\nLife is very long";
		poems[3]+="\n";
		poems[3]+="\nBetween the desire";
		poems[3]+="\nAnd the spasm ";
		poems[3]+="\nBetween the potency";
		poems[3]+="\nAnd the existence";
		poems[3]+="\nBetween the essence";
		poems[3]+="\nAnd the descent";
		poems[3]+="\nFalls the Shadow";
		poems[3]+="\n";
		poems[3]+="\nFor Thine is the Kingdom ";
		poems[3]+="\n";
		poems[3]+="\nFor Thine is";
		poems[3]+="\nLife is";
		poems[3]+="\nFor Thine is the";
		poems[3]+="\n";
		poems[3]+="\nThis is the way the world ends";
		poems[3]+="\nThis is the way the world ends";
		poems[3]+="\nThis is the way the world ends";
		poems[3]+="\nNot with a bang but with a whimper.";
		// poems[4] holds the same 287 lines as poems[0]. That text is reached through both
		// poem1Lines and poem5Lines, so it is drawn with chance 2 in 16 rather than 1 in 16.
		poems[4]="April is the cruellest month, breeding";
		poems[4]+="\nLilacs out of the dead land, mixing";
		poems[4]+="\nMemory and desire, stirring";
		poems[4]+="\nDull roots with spring rain.";
		poems[4]+="\nWinter kept us warm, covering";
		poems[4]+="\nEarth in forgetful snow, feeding";
		poems[4]+="\nA little life with dried tubers.";
		poems[4]+="\nSummer surprised us, coming over the Starnbergersee";
		poems[4]+="\nWith a shower of rain; we stopped in the colonnade,";
		poems[4]+="\nAnd went on in sunlight, into the Hofgarten,";
		poems[4]+="\nAnd drank coffee, and talked for an hour.";
		poems[4]+="\nBin gar keine Russin, stamm’ aus Litauen, echt deutsch.";
		poems[4]+="\nAnd when we were children, staying at the arch-duke’s,";
		poems[4]+="\nMy cousin’s, he took me out on a sled,";
		poems[4]+="\nAnd I was frightened. He said, Marie,";
		poems[4]+="\nMarie, hold on tight. And down we went.";
		poems[4]+="\nIn the mountains, there you feel free.";
		poems[4]+="\nI read, much of the night, and go south in the winter.";
		poems[4]+="\n";
		poems[4]+="\n  What are the roots that clutch, what branches grow";
		poems[4]+="\nOut of this stony rubbish? Son of man,";
		poems[4]+="\nYou cannot say, or guess, for you know only";
		poems[4]+="\nA heap of broken images, where the sun beats,";
		poems[4]+="\nAnd the dead tree gives no shelter, the cricket no relief,";
		poems[4]+="\nAnd the dry stone no sound of water. Only";
		poems[4]+="\nThere is shadow under this red rock,";
		poems[4]+="\n(Come in under the shadow of this red rock),";
		poems[4]+="\nAnd I will show you something different from either";
		poems[4]+="\nYour shadow at morning striding behind you";
		poems[4]+="\nOr your shadow at evening rising to meet you;";
		poems[4]+="\nI will show you fear in a handful of dust.";
		poems[4]+="\nFrisch weht der Wind";
		poems[4]+="\nDer Heimat zu";
		poems[4]+="\nMein Irisch Kind,";
		poems[4]+="\nWo weilest du?";
		poems[4]+="\n“You gave me hyacinths first a year ago;";
		poems[4]+="\n“They called me the hyacinth girl.”";
		poems[4]+="\n—Yet when we came back, late, from the Hyacinth garden,";
		poems[4]+="\nYour arms full, and your hair wet, I could not";
		poems[4]+="\nSpeak, and my eyes failed, I was neither";
		poems[4]+="\nLiving nor dead, and I knew nothing,";
		poems[4]+="\nLooking into the heart of light, the silence.";
		poems[4]+="\nOed’ und leer das Meer.";
		poems[4]+="\nMadame Sosostris, famous clairvoyante,";
		poems[4]+="\nHad a bad cold, nevertheless";
		poems[4]+="\nIs known to be the wisest woman in Europe,";
		poems[4]+="\nWith a wicked pack of cards. Here, said she,";
		poems[4]+="\nIs your card, the drowned Phoenician Sailor,";
		poems[4]+="\n(Those are pearls that were his eyes. Look!)";
		poems[4]+="\nHere is Belladonna, the Lady of the Rocks,";
		poems[4]+="\nThe lady of situations.";
		poems[4]+="\nHere is the man with three staves, and here the Wheel,";
		poems[4]+="\nAnd here is the one-eyed merchant, and this card,";
		poems[4]+="\nWhich is blank, is something he carries on his back,";
		poems[4]+="\nWhich I am forbidden to see. I do not find";
		poems[4]+="\nThe Hanged Man. Fear death by water.";
		poems[4]+="\nI see crowds of people, walking round in a ring.";
		poems[4]+="\nThank you. If you see dear Mrs. Equitone,";
		poems[4]+="\nTell her I bring the horoscope myself:";
		poems[4]+="\nOne must be so careful these days.";
		poems[4]+="\n";
		poems[4]+="\n  Unreal City,";
		poems[4]+="\nUnder the brown fog of a winter dawn,";
		poems[4]+="\nA crowd flowed over London Bridge, so many,";
		poems[4]+="\nI had not thought death had undone so many.";
		poems[4]+="\nSighs, short and infrequent, were exhaled,";
		poems[4]+="\nAnd each man fixed his eyes before his feet.";
		poems[4]+="\nFlowed up the hill and down King William Street,";
		poems[4]+="\nTo where Saint Mary Woolnoth kept the hours";
		poems[4]+="\nWith a dead sound on the final stroke of nine.";
		poems[4]+="\nThere I saw one I knew, and stopped him, crying: “Stetson!";
		poems[4]+="\n“You who were with me in the ships at Mylae!";
		poems[4]+="\n“That corpse you planted last year in your garden,";
		poems[4]+="\n“Has it begun to sprout? Will it bloom this year?";
		poems[4]+="\n“Or has the sudden frost disturbed its bed?";
		poems[4]+="\n“Oh keep the Dog far hence, that’s friend to men,";
		poems[4]+="\n“Or with his nails he’ll dig it up again!";
		poems[4]+="\n“You! hypocrite lecteur!—mon semblable,—mon frère!”";
		poems[4]+="\n";
		poems[4]+="\n";
		poems[4]+="\nII. A Game of Chess";
		poems[4]+="\n";
		poems[4]+="\nThe Chair she sat in, like a burnished throne,";
		poems[4]+="\nGlowed on the marble, where the glass";
		poems[4]+="\nHeld up by standards wrought with fruited vines";
		poems[4]+="\nFrom which a golden Cupidon peeped out";
		poems[4]+="\n(Another hid his eyes behind his wing)";
		poems[4]+="\nDoubled the flames of sevenbranched candelabra";
		poems[4]+="\nReflecting light upon the table as";
		poems[4]+="\nThe glitter of her jewels rose to meet it,";
		poems[4]+="\nFrom satin cases poured in rich profusion;";
		poems[4]+="\nIn vials of ivory and coloured glass";
		poems[4]+="\nUnstoppered, lurked her strange synthetic perfumes,";
		poems[4]+="\nUnguent, powdered, or liquid—troubled, confused";
		poems[4]+="\nAnd drowned the sense in odours; stirred by the air";
		poems[4]+="\nThat freshened from the window, these ascended";
		poems[4]+="\nIn fattening the prolonged candle-flames,";
		poems[4]+="\nFlung their smoke into the laquearia,";
		poems[4]+="\nStirring the pattern on the coffered ceiling.";
		poems[4]+="\nHuge sea-wood fed with copper";
		poems[4]+="\nBurned green and orange, framed by the coloured stone,";
		poems[4]+="\nIn which sad light a carvéd dolphin swam.";
		poems[4]+="\nAbove the antique mantel was displayed";
		poems[4]+="\nAs though a window gave upon the sylvan scene";
		poems[4]+="\nThe change of Philomel, by the barbarous king";
		poems[4]+="\nSo rudely forced; yet there the nightingale";
		poems[4]+="\nFilled all the desert with inviolable voice";
		poems[4]+="\nAnd still she cried, and still the world pursues,";
		poems[4]+="\n“Jug Jug” to dirty ears.";
		poems[4]+="\nAnd other withered stumps of time";
		poems[4]+="\nWere told upon the walls; staring forms";
		poems[4]+="\nLeaned out, leaning, hushing the room enclosed.";
		poems[4]+="\nFootsteps shuffled on the stair.";
		poems[4]+="\nUnder the firelight, under the brush, her hair";
		poems[4]+="\nSpread out in fiery points";
		poems[4]+="\nGlowed into words, then would be savagely still.";
		poems[4]+="\n";
		poems[4]+="\n  “My nerves are bad tonight. Yes, bad. Stay with me.";
		poems[4]+="\n“Speak to me. Why do you never speak. Speak.";
		poems[4]+="\n  “What are you thinking of? What thinking? What?";
		poems[4]+="\n“I never know what you are thinking. Think.”";
		poems[4]+="\n";
		poems[4]+="\n  I think we are in rats’ alley";
		poems[4]+="\nWhere the dead men lost their bones.";
		poems[4]+="\n";
		poems[4]+="\n  “What is that noise?”";
		poems[4]+="\nThe wind under the door.";
		poems[4]+="\n“What is that noise now? What is the wind doing?”";
		poems[4]+="\nNothing again nothing.";
		poems[4]+="\n“Do";
		poems[4]+="\n“You know nothing? Do you see nothing? Do you remember";
		poems[4]+="\n“Nothing?”";
		poems[4]+="\n";
		poems[4]+="\nI remember";
		poems[4]+="\nThose are pearls that were his eyes.";
		poems[4]+="\n“Are you alive, or not? Is there nothing in your head?”";
		poems[4]+="\n";
		poems[4]+="\nBut";
		poems[4]+="\nO O O O that Shakespeherian Rag—";
		poems[4]+="\nIt’s so elegant";
		poems[4]+="\nSo intelligent";
		poems[4]+="\n“What shall I do now? What shall I do?”";
		poems[4]+="\n“I shall rush out as I am, and walk the street";
		poems[4]+="\n“With my hair down, so. What shall we do tomorrow?";
		poems[4]+="\n“What shall we ever do?”";
		poems[4]+="\nThe hot water at ten.";
		poems[4]+="\nAnd if it rains, a closed car at four.";
		poems[4]+="\nAnd we shall play a game of chess,";
		poems[4]+="\nPressing lidless eyes and waiting for a knock upon the door.";
		poems[4]+="\n";
		poems[4]+="\n  When Lil’s husband got demobbed, I said—";
		poems[4]+="\nI didn’t mince my words, I said to her myself,";
		poems[4]+="\nHURRY UP PLEASE ITS TIME";
		poems[4]+="\nNow Albert’s coming back, make yourself a bit smart.";
		poems[4]+="\nHe’ll want to know what you done with that money he gave you";
		poems[4]+="\nTo get yourself some teeth. He did, I was there.";
		poems[4]+="\nYou have them all out, Lil, and get a nice set,";
		poems[4]+="\nHe said, I swear, I can’t bear to look at you.";
		poems[4]+="\nAnd no more can’t I, I said, and think of poor Albert,";
		poems[4]+="\nHe’s been in the army four years, he wants a good time,";
		poems[4]+="\nAnd if you don’t give it him, there’s others will, I said.";
		poems[4]+="\nOh is there, she said. Something o’ that, I said.";
		poems[4]+="\nThen I’ll know who to thank, she said, and give me a straight look.";
		poems[4]+="\nHURRY UP PLEASE ITS TIME";
		poems[4]+="\nIf you don’t like it you can get on with it, I said.";
		poems[4]+="\nOthers can pick and choose if you can’t.";
		poems[4]+="\nBut if Albert makes off, it won’t be for lack of telling.";
		poems[4]+="\nYou ought to be ashamed, I said, to look so antique.";
		poems[4]+="\n(And her only thirty-one.)";
		poems[4]+="\nI can’t help it, she said, pulling a long face,";
		poems[4]+="\nIt’s them pills I took, to bring it off, she said.";
		poems[4]+="\n(She’s had five already, and nearly died of young George.)";
		poems[4]+="\nThe chemist said it would be all right, but I’ve never been the same.";
		poems[4]+="\nYou are a proper fool, I said.";
		poems[4]+="\nWell, if Albert won’t leave you alone, there it is, I said,";
		poems[4]+="\nWhat you get married for if you don’t want children?";
		poems[4]+="\nHURRY UP PLEASE ITS TIME";
		poems[4]+="\nWell, that Sunday Albert was home, they had a hot gammon,";
		poems[4]+="\nAnd they asked me in to dinner, to get the beauty of it hot—";
		poems[4]+="\nHURRY UP PLEASE ITS TIME";
		poems[4]+="\nHURRY UP PLEASE ITS TIME";
		poems[4]+="\nGoonight Bill. Goonight Lou. Goonight May. Goonight.";
		poems[4]+="\nTa ta. Goonight. Goonight.";
		poems[4]+="\nGood night, ladies, good night, sweet ladies, good night, good night.";
		poems[4]+="\n";
		poems[4]+="\n";
		poems[4]+="\nIII. The Fire Sermon";
		poems[4]+="\n";
		poems[4]+="\n  The river’s tent is broken: the last fingers of leaf";
		poems[4]+="\nClutch and sink into the wet bank. The wind";
		poems[4]+="\nCrosses the brown land, unheard. The nymphs are departed.";
		poems[4]+="\nSweet Thames, run softly, till I end my song.";
		poems[4]+="\nThe river bears no empty bottles, sandwich papers,";
		poems[4]+="\nSilk handkerchiefs, cardboard boxes, cigarette ends";
		poems[4]+="\nOr other testimony of summer nights. The nymphs are departed.";
		poems[4]+="\nAnd their friends, the loitering heirs of city directors;";
		poems[4]+="\nDeparted, have left no addresses.";
		poems[4]+="\nBy the waters of Leman I sat down and wept . . .";
		poems[4]+="\nSweet Thames, run softly till I end my song,";
		poems[4]+="\nSweet Thames, run softly, for I speak not loud or long.";
		poems[4]+="\nBut at my back in a cold blast I hear";
		poems[4]+="\nThe rattle of the bones, and chuckle spread from ear to ear.";
		poems[4]+="\n";
		poems[4]+="\nA rat crept softly through the vegetation";
		poems[4]+="\nDragging its slimy belly on the bank";
		poems[4]+="\nWhile I was fishing in the dull canal";
		poems[4]+="\nOn a winter evening round behind the gashouse";
		poems[4]+="\nMusing upon the king my brother’s wreck";
		poems[4]+="\nAnd on the king my father’s death before him.";
		poems[4]+="\nWhite bodies naked on the low damp ground";
		poems[4]+="\nAnd bones cast in a little low dry garret,";
		poems[4]+="\nRattled by the rat’s foot only, year to year.";
		poems[4]+="\nBut at my back from time to time I hear";
		poems[4]+="\nThe sound of horns and motors, which shall bring";
		poems[4]+="\nSweeney to Mrs. Porter in the spring.";
		poems[4]+="\nO the moon shone bright on Mrs. Porter";
		poems[4]+="\nAnd on her daughter";
		poems[4]+="\nThey wash their feet in soda water";
		poems[4]+="\nEt O ces voix d’enfants, chantant dans la coupole!";
		poems[4]+="\n";
		poems[4]+="\nTwit twit twit";
		poems[4]+="\nJug jug jug jug jug jug";
		poems[4]+="\nSo rudely forc’d.";
		poems[4]+="\nTereu";
		poems[4]+="\n";
		poems[4]+="\nUnreal City";
		poems[4]+="\nUnder the brown fog of a winter noon";
		poems[4]+="\nMr. Eugenides, the Smyrna merchant";
		poems[4]+="\nUnshaven, with a pocket full of currants";
		poems[4]+="\nC.i.f. London: documents at sight,";
		poems[4]+="\nAsked me in demotic French";
		poems[4]+="\nTo luncheon at the Cannon Street Hotel";
		poems[4]+="\nFollowed by a weekend at the Metropole.";
		poems[4]+="\n";
		poems[4]+="\nAt the violet hour, when the eyes and back";
		poems[4]+="\nTurn upward from the desk, when the human engine waits";
		poems[4]+="\nLike a taxi throbbing waiting,";
		poems[4]+="\nI Tiresias, though blind, throbbing between two lives,";
		poems[4]+="\nOld man with wrinkled female breasts, can see";
		poems[4]+="\nAt the violet hour, the evening hour that strives";
		poems[4]+="\nHomeward, and brings the sailor home from sea,";
		poems[4]+="\nThe typist home at teatime, clears her breakfast, lights";
		poems[4]+="\nHer stove, and lays out food in tins.";
		poems[4]+="\nOut of the window perilously spread";
		poems[4]+="\nHer drying combinations touched by the sun’s last rays,";
		poems[4]+="\nOn the divan are piled (at night her bed)";
		poems[4]+="\nStockings, slippers, camisoles, and stays.";
		poems[4]+="\nI Tiresias, old man with wrinkled dugs";
		poems[4]+="\nPerceived the scene, and foretold the rest—";
		poems[4]+="\nI too awaited the expected guest.";
		poems[4]+="\nHe, the young man carbuncular, arrives,";
		poems[4]+="\nA small house agent’s clerk, with one bold stare,";
		poems[4]+="\nOne of the low on whom assurance sits";
		poems[4]+="\nAs a silk hat on a Bradford millionaire.";
		poems[4]+="\nThe time is now propitious, as he guesses,";
		poems[4]+="\nThe meal is ended, she is bored and tired,";
		poems[4]+="\nEndeavours to engage her in caresses";
		poems[4]+="\nWhich still are unreproved, if undesired.";
		poems[4]+="\nFlushed and decided, he assaults at once;";
		poems[4]+="\nExploring hands encounter no defence;";
		poems[4]+="\nHis vanity requires no response,";
		poems[4]+="\nAnd makes a welcome of indifference.";
		poems[4]+="\n(And I Tiresias have foresuffered all";
		poems[4]+="\nEnacted on this same divan or bed;";
		poems[4]+="\nI who have sat by Thebes below the wall";
		poems[4]+="\nAnd walked among the lowest of the dead.)";
		poems[4]+="\nBestows one final patronising kiss,";
		poems[4]+="\nAnd gropes his way, finding the stairs unlit . . .";
		poems[4]+="\n";
		poems[4]+="\nShe turns and looks a moment in the glass,";
		poems[4]+="\nHardly aware of her departed lover;";
		poems[4]+="\nHer brain allows one half-formed thought to pass:";
		poems[4]+="\n“Well now that’s done: and I’m glad it’s over.”";
		poems[4]+="\nWhen lovely woman stoops to folly and";
		poems[4]+="\nPaces about her room again, alone,";
		poems[4]+="\nShe smoothes her hair with automatic hand,";
		poems[4]+="\nAnd puts a record on the gramophone.";
		poems[4]+="\n";
		poems[4]+="\n“This music crept by me upon the waters”";
		poems[4]+="\nAnd along the Strand, up Queen Victoria Street.";
		poems[4]+="\nO City city, I can sometimes hear";
		poems[4]+="\nBeside a public bar in Lower Thames Street,";
		poems[4]+="\nThe pleasant whining of a mandoline";
		poems[4]+="\nAnd a clatter and a chatter from within";
		poems[4]+="\nWhere fishmen lounge at noon: where the walls";
		poems[4]+="\nOf Magnus Martyr hold";
		poems[4]+="\nInexplicable splendour of Ionian white and gold.";
		// poems[5] feeds poem6Lines, chosen when randomPoem is 6: 47 entries in groups of five
		// text lines, with blank entries at indices 5, 11, 17 and so on.
		poems[5]="First, are you our sort of a person?";
		poems[5]+="\nDo you wear";
		poems[5]+="\nA glass eye, false teeth or a crutch,";
		poems[5]+="\nA brace or a hook,";
		poems[5]+="\nRubber breasts or a rubber crotch,";
		poems[5]+="\n";
		poems[5]+="\nStitches to show something's missing? No, no? Then";
		poems[5]+="\nHow can we give you a thing?";
		poems[5]+="\nStop crying.";
		poems[5]+="\nOpen your hand.";
		poems[5]+="\nEmpty? Empty. Here is a hand";
		poems[5]+="\n";
		poems[5]+="\nTo fill it and willing";
		poems[5]+="\nTo bring teacups and roll away headaches";
		poems[5]+="\nAnd do whatever you tell it.";
		poems[5]+="\nWill you marry it?";
		poems[5]+="\nIt is guaranteed";
		poems[5]+="\n";
		poems[5]+="\nTo thumb shut your eyes at the end";
		poems[5]+="\nAnd dissolve of sorrow.";
		poems[5]+="\nWe make new stock from the salt.";
		poems[5]+="\nI notice you are stark naked.";
		poems[5]+="\nHow about this suit??";
		poems[5]+="\n";
		poems[5]+="\nBlack and stiff, but not a bad fit.";
		poems[5]+="\nWill you marry it?";
		poems[5]+="\nIt is waterproof, shatterproof, proof";
		poems[5]+="\nAgainst fire and bombs through the roof.";
		poems[5]+="\nBelieve me, they'll bury you in it.";
		poems[5]+="\n";
		poems[5]+="\nNow your head, excuse me, is empty.";
		poems[5]+="\nI have the ticket for that.";
		poems[5]+="\nCome here, sweetie, out of the closet.";
		poems[5]+="\nWell, what do you think of that?";
		poems[5]+="\nNaked as paper to start";
		poems[5]+="\n";
		poems[5]+="\nBut in twenty-five years she'll be silver,";
		poems[5]+="\nIn fifty, gold.";
		poems[5]+="\nA living doll, everywhere you look.";
		poems[5]+="\nIt can sew, it can cook,";
		poems[5]+="\nIt can talk, talk, talk.";
		poems[5]+="\n";
		poems[5]+="\nIt works, there is nothing wrong with it.";
		poems[5]+="\nYou have a hole, it's a poultice.";
		poems[5]+="\nYou have an eye, it's an image.";
		poems[5]+="\nMy boy, it's your last resort.";
		poems[5]+="\nWill you marry it, marry it, marry it.";
		// poems[6] feeds poem7Lines, chosen when randomPoem is 7: 19 entries, several of them over
		// 45 characters, so a short span can still fill many rows once the long lines are split.
		poems[6]="Overhead go the choughs in black, cacophonous flocks?";
		poems[6]+="\nBits of burnt paper wheeling in a blown sky.";
		poems[6]+="\nTheirs is the only voice, protesting, protesting.";
		poems[6]+="\nI do not think the sea will appear at all.";
		poems[6]+="\nThe high, green meadows are glowing, as if lit from within.";
		poems[6]+="\nI come to one bush of berries so ripe it is a bush of flies,";
		// This entry has 12 words and 73 characters, so it breaks after the seventh word. The
		// first row is 47 characters including its trailing space, and the 45-character cap then
		// cuts off its last letter and that space.
		poems[6]+="\nHanging their bluegreen bellies and their wing panes in a Chinese screen.";
		poems[6]+="\nThe honey-feast of the berries has stunned them; they believe in heaven.";
		poems[6]+="\nOne more hook, and the berries and bushes end.";
		poems[6]+="\n";
		poems[6]+="\nThe only thing to come now is the sea.";
		// The three trailing spaces split into three empty pieces, making 13 pieces with the break
		// after index 6. The empty pieces are rebuilt as extra spaces at the end of the second
		// row.
		poems[6]+="\nFrom between two hills a sudden wind funnels at me,   ";
		poems[6]+="\nSlapping its phantom laundry in my face.";
		poems[6]+="\nThese hills are too green and sweet to have tasted salt.";
		poems[6]+="\nI follow the sheep path between them. A last hook brings me";
		poems[6]+="\nTo the hills? northern face, and the face is orange rock";
		poems[6]+="\nThat looks out on nothing, nothing but a great space   ";
		poems[6]+="\nOf white and pewter lights, and a din like silversmiths";
		poems[6]+="\nBeating and beating at an intractable metal.";
		// poems[7] feeds poem8Lines, chosen when randomPoem is 8: 46 entries alternating text and
		// blank, with text at even indices. A full four-line span therefore holds two text lines
		// and two blank rows. The final "\n" makes entry 45 empty.
		poems[7]="A moment of happiness,";
		poems[7]+="\n";
		poems[7]+="\nyou and I sitting on the verandah,";
		poems[7]+="\n";
		poems[7]+="\napparently two, but one in soul, you and I.";
		poems[7]+="\n";
		poems[7]+="\nWe feel the flowing water of life here,";
		poems[7]+="\n";
		poems[7]+="\nyou and I, with the garden's beauty";
		poems[7]+="\n";
		poems[7]+="\nand the birds singing.";
		poems[7]+="\n";
		poems[7]+="\nThe stars will be watching us,";
		poems[7]+="\n";
		poems[7]+="\nand we will show them";
		poems[7]+="\n";
		poems[7]+="\nwhat it is to be a thin crescent moon.";
		poems[7]+="\n";
		poems[7]+="\nYou and I unselfed, will be together,";
		poems[7]+="\n";
		poems[7]+="\nindifferent to idle speculation, you and I.";
		poems[7]+="\n";
		poems[7]+="\nThe parrots of heaven will be cracking sugar";
		poems[7]+="\n";
		poems[7]+="\nas we laugh together, you and I.";
		poems[7]+="\n";
		poems[7]+="\nIn one form upon this earth,";
		poems[7]+="\n";
		poems[7]+="\nand in another form in a timeless sweet land. ";
		poems[7]+="\n";
		poems[7]+="\nI swear, since seeing Your face,";
		poems[7]+="\n";
		poems[7]+="\nthe whole world is fraud and fantasy";
		poems[7]+="\n";
		poems[7]+="\nThe garden is bewildered as to what is leaf";
		poems[7]+="\n";
		poems[7]+="\nor blossom. The distracted birds";
		poems[7]+="\n";
		poems[7]+="\ncan't distinguish the birdseed from the snare.";
		// This entry is a single space rather than empty; at length 1 it can still receive random
		// indents and shows as a whitespace row.
		poems[7]+="\n ";
		poems[7]+="\nA house of love with no limits,";
		poems[7]+="\n";
		poems[7]+="\na presence more beautiful than venus or the moon,";
		poems[7]+="\n";
		poems[7]+="\na beauty whose image fills the mirror of the heart.";
		poems[7]+="\n";
		// poems[8] feeds poem9Lines, chosen when randomPoem is 9: 30 entries, many over 45
		// characters. A span of four lines can therefore become eight text rows plus gaps, and it
		// often runs into the 23-row budget.
		poems[8]="Again I am raging, I am in such a state by your soul that every";
		poems[8]+="\nbond you bind, I break, by your soul.";
		poems[8]+="\nI am like heaven, like the moon, like a candle by your glow; I am all";
		poems[8]+="\nreason, all love, all soul, by your soul.";
		poems[8]+="\nMy joy is of your doing, my hangover of your thorn; whatever";
		poems[8]+="\nside you turn your face, I turn mine, by your soul.";
		poems[8]+="\nI spoke in error; it is not surprising to speak in error in this";
		poems[8]+="\nstate, for this moment I cannot tell cup from wine, by your soul.";
		poems[8]+="\nI am that madman in bonds who binds the divs; I, the madman,";
		poems[8]+="\nam a Solomon with the divs, by your soul.";
		poems[8]+="\nWhatever form other than love raises up its head from my";
		poems[8]+="\nheart, forthwith I drive it out of the court of my heart, by your soul.";
		poems[8]+="\nCome, you who have departed, for the thing that departs";
		poems[8]+="\ncomes back; neither you are that, by my soul, nor I am that, by your soul.";
		poems[8]+="\nDisbeliever, do not conceal disbelief in your soul, for I will recite";
		poems[8]+="\nthe secret of your destiny, by your soul.";
		poems[8]+="\nOut of love of Sham-e Tabrizi, through wakefulness or";
		poems[8]+="\nnightrising, like a spinning mote I am distraught, by your soul.";
		poems[8]+="\n";
		poems[8]+="\nThis is love: to fly to heaven, every moment to rend a hundred veils;";
		poems[8]+="\nAt first instance, to break away from breath -- first step, to renounce feet;";
		poems[8]+="\nTo disregard this world, to see only that which you yourself have seen6 .";
		poems[8]+="\nI said, Heart, congratulations on entering the circle of lovers,";
		poems[8]+="\nOn gazing beyond the range of the eye, on running into the alley";
		poems[8]+="\nWhence came this breath, O heart? Whence came this throbbing, O heart?";
		poems[8]+="\nBird, speak the tongue of birds: I can heed your cipher!";
		poems[8]+="\nThe heart said, I was in the factory whilst the home of water and clay was abaking.";
		poems[8]+="\nI was flying from the workshop whilst the workshop was being created.";
		poems[8]+="\nWhen I could no more resist, they dragged me; how shall I";
		poems[8]+="\ntell the manner of that dragging?";
		// poems[9] feeds poem10Lines, chosen when randomPoem is 10: 118 entries, mostly short
		// lines in groups of three separated by blank entries.
		poems[9]="look at love";
		poems[9]+="\nhow it tangles";
		poems[9]+="\nwith the one fallen in love";
		poems[9]+="\n";
		poems[9]+="\nlook at spirit";
		poems[9]+="\nhow it fuses with earth";
		poems[9]+="\ngiving it new life";
		poems[9]+="\n";
		poems[9]+="\nwhy are you so busy";
		poems[9]+="\nwith this or that or good or bad";
		poems[9]+="\npay attention to how things blend";
		poems[9]+="\n";
		poems[9]+="\nwhy talk about all";
		poems[9]+="\nthe known and the unknown";
		poems[9]+="\nsee how the unknown merges into the known";
		poems[9]+="\n";
		poems[9]+="\nwhy think seperately";
		poems[9]+="\nof this life and the next";
		poems[9]+="\nwhen one is born from the last";
		poems[9]+="\n";
		poems[9]+="\nlook at your heart and tongue";
		poems[9]+="\none feels but deaf and dumb";
		poems[9]+="\nthe other speaks in words and signs";
		poems[9]+="\n";
		poems[9]+="\nlook at water and fire";
		poems[9]+="\nearth and wind";
		poems[9]+="\nenemies and friends all at once";
		poems[9]+="\n";
		poems[9]+="\nthe wolf and the lamb";
		poems[9]+="\nthe lion and the deer";
		poems[9]+="\nfar away yet together";
		poems[9]+="\n";
		poems[9]+="\nlook at the unity of this";
		poems[9]+="\nspring and winter";
		poems[9]+="\nmanifested in the equinox";
		poems[9]+="\n";
		poems[9]+="\nyou too must mingle my friends";
		poems[9]+="\nsince the earth and the sky";
		poems[9]+="\nare mingled just for you and me";
		poems[9]+="\n";
		poems[9]+="\nbe like sugarcane";
		poems[9]+="\nsweet yet silent";
		poems[9]+="\ndon't get mixed up with bitter words";
		poems[9]+="\n";
		poems[9]+="\nmy beloved grows";
		poems[9]+="\nright out of my own heart";
		poems[9]+="\nhow much more union can there be";
		poems[9]+="\n";
		poems[9]+="\nRemember me.";
		poems[9]+="\n";
		poems[9]+="\nI will be with you in the grave";
		poems[9]+="\non the night you leave behind";
		poems[9]+="\nyour shop and your family.";
		poems[9]+="\nWhen you hear my soft voice";
		poems[9]+="\nechoing in your tomb,";
		poems[9]+="\nyou will realize";
		poems[9]+="\nthat you were never hidden from my eyes.";
		poems[9]+="\nI am the pure awareness within your heart,";
		poems[9]+="\nwith you during joy and celebration,";
		poems[9]+="\nsuffering and despair.";
		poems[9]+="\n";
		poems[9]+="\nOn that strange and fateful night";
		poems[9]+="\nyou will hear a familar voice --";
		poems[9]+="\nyou'll be rescued from the fangs of snakes";
		poems[9]+="\nand the searing sting of scorpions.";
		poems[9]+="\nThe euphoria of love will sweep over your grave;";
		poems[9]+="\nit will bring wine and friends, candles and food.";
		poems[9]+="\n";
		poems[9]+="\nWhen the light of realization dawns,";
		poems[9]+="\nshouting and upheaval";
		poems[9]+="\nwill rise up from the graves!";
		poems[9]+="\nThe dust of ages will be stirred";
		poems[9]+="\nby the cities of ecstasy,";
		poems[9]+="\nby the banging of drums,";
		poems[9]+="\nby the clamor of revolt!";
		poems[9]+="\n";
		poems[9]+="\nDead bodies will tear off their shrouds";
		poems[9]+="\nand stuff their ears in fright--";
		poems[9]+="\nWhat use are the senses and the ears";
		poems[9]+="\nbefore the blast of that Trumpet?";
		poems[9]+="\n";
		poems[9]+="\nLook and you will see my form";
		poems[9]+="\nwhether you are looking at yourself";
		poems[9]+="\nor toward that noise and confusion.";
		poems[9]+="\n";
		poems[9]+="\nDon't be blurry-eyed,";
		poems[9]+="\nSee me clearly-";
		poems[9]+="\nSee my beauty without the old eyes of delusion.";
		poems[9]+="\n";
		poems[9]+="\nBeware! Beware!";
		poems[9]+="\nDon't mistake me for this human form.";
		poems[9]+="\nThe soul is not obscured by forms.";
		poems[9]+="\nEven if it were wrapped in a hundred folds of felt";
		poems[9]+="\nthe rays of the soul's light";
		poems[9]+="\nwould still shine through.";
		poems[9]+="\n";
		poems[9]+="\nBeat the drum,";
		poems[9]+="\nFollow the minstrels of the city.";
		poems[9]+="\nIt's a day of renewal";
		poems[9]+="\nwhen every young man";
		poems[9]+="\nwalks boldly on the path of love.";
		poems[9]+="\n";
		poems[9]+="\nHad everyone sought God";
		poems[9]+="\nInstead of crumbs and copper coins";
		poems[9]+="\nT'hey would not be sitting on the edge of the moat";
		poems[9]+="\nin darkness and regret.";
		poems[9]+="\n";
		poems[9]+="\nWhat kind of gossip-house";
		poems[9]+="\nhave you opened in our city?";
		poems[9]+="\nClose your lips";
		poems[9]+="\nand shine on the world";
		poems[9]+="\nlike loving sunlight.";
		poems[9]+="\n";
		poems[9]+="\nShine like the Sun of Tabriz rising in the East.";
		poems[9]+="\nShine like the star of victory.";
		poems[9]+="\nShine like the whole universe is yours!";
		poems[9]+="\nThe apparition of these faces in the crowd;";
		poems[9]+="\nPetals on a wet, black bough.";
		// poems[10] feeds poem11Lines, chosen when randomPoem is 11: 75 entries.
		poems[10]="The apparition of these faces in the crowd;";
		poems[10]+="\nPetals on a wet, black bough.";
		poems[10]+="\nAnd the days are not full enough";
		poems[10]+="\nAnd the nights are not full enough";
		poems[10]+="\nAnd life slips by like a field mouse";
		poems[10]+="\nNot shaking the grass";
		poems[10]+="\n";
		poems[10]+="\nSing we for love and idleness,";
		poems[10]+="\nNaught else is worth the having.";
		poems[10]+="\nThough I have been in many a land,";
		poems[10]+="\nThere is naught else in living.";
		poems[10]+="\n";
		poems[10]+="\nAnd I would rather have my sweet,";
		poems[10]+="\nThough rose-leaves die of grieving,";
		poems[10]+="\nThan do high deeds in Hungary";
		poems[10]+="\nTo pass all men's believing. ";
		poems[10]+="\n";
		poems[10]+="\nAnd I have seen my Lady in the sun,";
		poems[10]+="\nHer hair was spread about, a sheaf of wings,";
		poems[10]+="\nAnd red the sunlight was, behind it all.";
		poems[10]+="\n";
		poems[10]+="\nAnd I have seen her there within her house,";
		poems[10]+="\nWith six great sapphires hung along the wall,";
		poems[10]+="\nLow, panel-shaped, a-level with her knees,";
		poems[10]+="\nAll her robe was woven of pale gold.";
		poems[10]+="\n";
		poems[10]+="\nThere are there many rooms and all of gold,";
		poems[10]+="\nOf woven walls deep patterned, of email,";
		poems[10]+="\nOf beaten work; and through the claret stone,";
		poems[10]+="\nSet to some weaving, comes the aureate light.";
		poems[10]+="\nLeucis, who intended a Grand Passion,";
		poems[10]+="\nEnds with a willingness-to-oblige.";
		poems[10]+="\n";
		poems[10]+="\nMarch has come to the bridge head,";
		poems[10]+="\nPeach boughs and apricot boughs hang over a thousand";
		// Continuation lines like this one are separate entries, so a span can begin or end
		// partway through a sentence.
		poems[10]+="\ngates,";
		poems[10]+="\nAt morning there are flowers to cut the heart,";
		poems[10]+="\nAnd evening drives them on the eastward-flowing";
		poems[10]+="\nwaters.";
		poems[10]+="\nPetals are on the gone waters and on the going,";
		poems[10]+="\nAnd on the back-swirling eddies,";
		poems[10]+="\nBut to-day's men are not the men of the old days,";
		poems[10]+="\nThough they hang in the same way over the bridge-rail.";
		poems[10]+="\n";
		poems[10]+="\nThe sea's colour moves at the dawn";
		poems[10]+="\nAnd the princes still stand in rows, about the throne,";
		poems[10]+="\nAnd the moon falls over the portals of Sei-go-yo,";
		poems[10]+="\nAnd clings to the walls and the gate-top.";
		poems[10]+="\nWith head gear glittering against the cloud and sun,";
		poems[10]+="\nThe lords go forth from the court, and into far borders.";
		poems[10]+="\nThey ride upon dragon-like horses,";
		poems[10]+="\nUpon horses with head-trappings of yellow metal,";
		poems[10]+="\nAnd the streets make way for their passage.";
		poems[10]+="\nHaughty their passing,";
		poems[10]+="\nHaughty their steps as they go in to great banquets,";
		poems[10]+="\nTo high halls and curious food,";
		poems[10]+="\nTo the perfumed air and girls dancing,";
		poems[10]+="\nTo clear flutes and clear singing;";
		poems[10]+="\nTo the dance of the seventy couples;";
		poems[10]+="\nTo the mad chase through the gardens.";
		poems[10]+="\n";
		poems[10]+="\nThe baby new to earth and sky";
		poems[10]+="\nHas never until now";
		poems[10]+="\nUnto himself the question put";
		poems[10]+="\nOr asked us if the cow";
		poems[10]+="\n";
		poems[10]+="\nIs higher in the mental scale";
		poems[10]+="\nThan men like me and you,";
		poems[10]+="\nOr if the cow refrains from food";
		poems[10]+="\nTill she finds work to do.";
		poems[10]+="\n";
		poems[10]+="\n'The baby new to earth and sky,'";
		poems[10]+="\nAs Tennyson has written,";
		poems[10]+="\nJust goes ahead and sucks a teat";
		poems[10]+="\nLike to-day's great men in Britain. ";
		// poems[11] feeds poem12Lines, chosen when randomPoem is 12: 79 entries, the last one
		// empty because of the trailing "\n".
		poems[11]="Lo! Death has reared himself a throne";
		poems[11]+="\nIn a strange city lying alone";
		poems[11]+="\nFar down within the dim West,";
		poems[11]+="\nWhere the good and the bad and the worst and the best";
		poems[11]+="\nHave gone to their eternal rest.";
		poems[11]+="\nThere shrines and palaces and towers";
		poems[11]+="\n(Time-eaten towers that tremble not!)";
		poems[11]+="\nResemble nothing that is ours.";
		poems[11]+="\nAround, by lifting winds forgot,";
		poems[11]+="\nResignedly beneath the sky";
		poems[11]+="\nThe melancholy waters lie.";
		poems[11]+="\nNo rays from the holy heaven come down";
		poems[11]+="\nOn the long night-time of that town;";
		poems[11]+="\nBut light from out the lurid sea";
		poems[11]+="\nStreams up the turrets silently-";
		poems[11]+="\nGleams up the pinnacles far and free-";
		poems[11]+="\nUp domes- up spires- up kingly halls-";
		poems[11]+="\nUp fanes- up Babylon-like walls-";
		poems[11]+="\nUp shadowy long-forgotten bowers";
		poems[11]+="\nOf sculptured ivy and stone flowers-";
		poems[11]+="\nUp many and many a marvellous shrine";
		poems[11]+="\nWhose wreathed friezes intertwine";
		poems[11]+="\nThe viol, the violet, and the vine.";
		poems[11]+="\nResignedly beneath the sky";
		poems[11]+="\nThe melancholy waters lie.";
		poems[11]+="\nSo blend the turrets and shadows there";
		poems[11]+="\nThat all seem pendulous in air,";
		poems[11]+="\nWhile from a proud tower in the town";
		poems[11]+="\nDeath looks gigantically down.";
		poems[11]+="\n";
		poems[11]+="\nThere open fanes and gaping graves";
		poems[11]+="\nYawn level with the luminous waves;";
		poems[11]+="\nBut not the riches there that lie";
		poems[11]+="\nIn each idol's diamond eye-";
		poems[11]+="\nNot the gaily-jewelled dead";
		poems[11]+="\nTempt the waters from their bed;";
		poems[11]+="\nFor no ripples curl, alas!";
		poems[11]+="\nAlong that wilderness of glass-";
		poems[11]+="\nNo swellings tell that winds may be";
		poems[11]+="\nUpon some far-off happier sea-";
		poems[11]+="\nNo heavings hint that winds have been";
		poems[11]+="\nOn seas less hideously serene.";
		poems[11]+="\n";
		poems[11]+="\nBut lo, a stir is in the air!";
		poems[11]+="\nThe wave- there is a movement there!";
		poems[11]+="\nAs if the towers had thrust aside,";
		poems[11]+="\nIn slightly sinking, the dull tide-";
		poems[11]+="\nAs if their tops had feebly given";
		poems[11]+="\nA void within the filmy Heaven.";
		poems[11]+="\nThe waves have now a redder glow-";
		poems[11]+="\nThe hours are breathing faint and low-";
		poems[11]+="\nAnd when, amid no earthly moans,";
		poems[11]+="\nDown, down that town shall settle hence,";
		poems[11]+="\nHell, rising from a thousand thrones,";
		poems[11]+="\nShall do it reverence.";
		poems[11]+="\n";
		poems[11]+="\nFrom childhood's hour I have not been";
		poems[11]+="\nAs others were -- I have not seen";
		poems[11]+="\nAs others saw -- I could not bring";
		poems[11]+="\nMy passions from a common spring --";
		poems[11]+="\nFrom the same source I have not taken";
		poems[11]+="\nMy sorrow -- I could not awaken";
		poems[11]+="\nMy heart to joy at the same tone --";
		poems[11]+="\nAnd all I lov'd -- I lov'd alone --";
		poems[11]+="\nThen -- in my childhood -- in the dawn";
		poems[11]+="\nOf a most stormy life -- was drawn";
		poems[11]+="\nFrom ev'ry depth of good and ill";
		poems[11]+="\nThe mystery which binds me still --";
		poems[11]+="\nFrom the torrent, or the fountain --";
		poems[11]+="\nFrom the red cliff of the mountain --";
		poems[11]+="\nFrom the sun that 'round me roll'd";
		poems[11]+="\nIn its autumn tint of gold --";
		poems[11]+="\nFrom the lightning in the sky";
		poems[11]+="\nAs it pass'd me flying by --";
		poems[11]+="\nFrom the thunder, and the storm --";
		poems[11]+="\nAnd the cloud that took the form";
		poems[11]+="\n(When the rest of Heaven was blue)";
		poems[11]+="\nOf a demon in my view --";
		poems[11]+="\n";
		// poems[12] starts as an empty string, so entry 0 of poem13Lines is empty; 43 entries in
		// all. A span starting at index 0 opens with one more blank row after the leading blank
		// rows.
		poems[12]="";
		poems[12]+="\nQuis hic locus, quae regio, quae mundi plaga?";
		poems[12]+="\n";
		poems[12]+="\nWhat seas what shores what grey rocks and what islands";
		poems[12]+="\nWhat water lapping the bow";
		poems[12]+="\nAnd scent of pine and the woodthrush singing through the fog";
		poems[12]+="\nWhat images return";
		poems[12]+="\nO my daughter.";
		poems[12]+="\n";
		poems[12]+="\nThose who sharpen the tooth of the dog, meaning";
		poems[12]+="\nDeath";
		poems[12]+="\nThose who glitter with the glory of the hummingbird, meaning";
		poems[12]+="\nDeath";
		poems[12]+="\nThose who sit in the sty of contentment, meaning";
		poems[12]+="\nDeath";
		poems[12]+="\nThose who suffer the ecstasy of the animals, meaning";
		poems[12]+="\nDeath";
		poems[12]+="\n";
		poems[12]+="\nAre become insubstantial, reduced by a wind,";
		poems[12]+="\nA breath of pine, and the woodsong fog";
		poems[12]+="\nBy this grace dissolved in place";
		poems[12]+="\n";
		poems[12]+="\nWhat is this face, less clear and clearer";
		poems[12]+="\nThe pulse in the arm, less strong and stronger?";
		poems[12]+="\nGiven or lent? more distant than stars and nearer than the eye";
		poems[12]+="\nWhispers and small laughter between leaves and hurrying feet";
		poems[12]+="\nUnder sleep, where all the waters meet.";
		poems[12]+="\n";
		poems[12]+="\nBowsprit cracked with ice and paint cracked with heat.";
		poems[12]+="\nI made this, I have forgotten";
		poems[12]+="\nAnd remember.";
		poems[12]+="\nThe rigging weak and the canvas rotten";
		poems[12]+="\nBetween one June and another September.";
		poems[12]+="\nMade this unknowing, half conscious, unknown, my own.";
		poems[12]+="\nThe garboard strake leaks, the seams need caulking.";
		poems[12]+="\nThis form, this face, this life";
		poems[12]+="\nLiving to live in a world of time beyond me; let me";
		poems[12]+="\nResign my life for this life, my speech for that unspoken,";
		poems[12]+="\nThe awakened, lips parted, the hope, the new ships.";
		poems[12]+="\n";
		poems[12]+="\nWhat seas what shores what granite islands towards my timbers";
		poems[12]+="\nAnd woodthrush calling through the fog";
		poems[12]+="\nMy daughter.";
		// poems[13] feeds poem14Lines, chosen when randomPoem is 14: 97 entries, mostly short
		// enough for random indents.
		poems[13]="Brother.";
		poems[13]+="\nI saw you on a muddy road";
		poems[13]+="\nin France";
		poems[13]+="\npass by with your battalion,";
		poems[13]+="\nrifle at the slope, full marching order,";
		poems[13]+="\narm swinging;";
		poems[13]+="\nand I stood at ease,";
		poems[13]+="\nfolding my hands over my rifle,";
		poems[13]+="\nwith my battalion.";
		poems[13]+="\nYou passed me by, and our eyes met.";
		poems[13]+="\nWe had not seen each other since the days";
		poems[13]+="\nwe climbed the Devon hills together;";
		poems[13]+="\nour eyes met, startled;";
		poems[13]+="\nand, because the order was Silence,";
		poems[13]+="\nwe dared not speak.";
		poems[13]+="\n";
		poems[13]+="\nO face of my friend,";
		poems[13]+="\nalone distinct of all that company,";
		poems[13]+="\nyou went on, you went on,";
		poems[13]+="\ninto the darkness;";
		poems[13]+="\nand I sit her at my table,";
		poems[13]+="\nholding back my tears,";
		poems[13]+="\nwith my jaw set and my teeth clenched,";
		poems[13]+="\nknowing I shall not be";
		poems[13]+="\neven so near you as I saw you";
		poems[13]+="\nin my dream.";
		poems[13]+="\n";
		poems[13]+="\nI";
		poems[13]+="\nLondon, my beautiful,";
		poems[13]+="\nIt is not the sunset";
		poems[13]+="\nNor the pale green sky";
		poems[13]+="\nShimmering through the curtain";
		poems[13]+="\nOf the silver birch,";
		poems[13]+="\nNor the quietness;";
		poems[13]+="\nIt is not the hopping";
		poems[13]+="\nOf the little birds";
		poems[13]+="\nUpon the lawn,";
		poems[13]+="\nNor the darkness";
		poems[13]+="\nStealing over all things";
		poems[13]+="\nThat moves me.";
		poems[13]+="\n";
		poems[13]+="\nBut as the moon creeps slowly";
		poems[13]+="\nOver the tree-tops";
		poems[13]+="\nAmong the stars,";
		poems[13]+="\nI think of her";
		poems[13]+="\nAnd the glow her passing";
		poems[13]+="\nSheds on men.";
		poems[13]+="\nLondon, my beautiful,";
		poems[13]+="\nI will climb";
		poems[13]+="\nInto the branches";
		poems[13]+="\nTo the moonlit tree-tops,";
		poems[13]+="\nThat my blood may be cooled";
		poems[13]+="\nBy the wind.";
		poems[13]+="\n";
		poems[13]+="\nII";
		poems[13]+="\nUnder the lily shadow";
		poems[13]+="\nAnd the gold";
		poems[13]+="\nAnd the blue and mauve";
		poems[13]+="\nThat the whin and the lilac";
		poems[13]+="\nPour down on the water,";
		poems[13]+="\nThe fishes quiver.";
		poems[13]+="\n";
		poems[13]+="\nOver the green cold leaves";
		poems[13]+="\nAnd the rippled silver";
		poems[13]+="\nAnd the tarnished copper";
		poems[13]+="\nOf its neck and beak,";
		poems[13]+="\nToward the deep black water";
		poems[13]+="\nBeneath the arches,";
		poems[13]+="\nThe swan floats slowly.";
		poems[13]+="\n";
		poems[13]+="\nInto the dark of the arch the swan floats";
		poems[13]+="\nAnd the black depth of my sorrow";
		poems[13]+="\nBears a white rose of flame.";
		poems[13]+="\n";
		poems[13]+="\nIII?In The Garden";
		poems[13]+="\nThe grass is beneath my head;";
		poems[13]+="\nAnd I gaze";
		poems[13]+="\nAt the thronging stars";
		poems[13]+="\nIn the aisles of night.";
		poems[13]+="\n";
		poems[13]+="\nThey fall ... they fall. . . .";
		poems[13]+="\nI am overwhelmed,";
		poems[13]+="\nAnd afraid.";
		poems[13]+="\n";
		poems[13]+="\nEach little leaf of the aspen";
		poems[13]+="\nIs caressed by the wind,";
		poems[13]+="\nAnd each is crying.";
		poems[13]+="\n";
		poems[13]+="\nAnd the perfume";
		poems[13]+="\nOf invisible roses";
		poems[13]+="\nDeepens the anguish.";
		poems[13]+="\n";
		poems[13]+="\nLet a strong mesh of roots";
		poems[13]+="\nFeed the crimson of roses";
		poems[13]+="\nUpon my heart;";
		poems[13]+="\nAnd then fold over the hollow";
		poems[13]+="\nWhere all the pain was. ";
		// poems[14] feeds poem15Lines, chosen when randomPoem is 15: 133 entries.
		poems[14]="I MOVE:";
		poems[14]+="\nperhaps I have wakened;";
		poems[14]+="\nthis is a bed;";
		poems[14]+="\nthis is a room;";
		poems[14]+="\nand there is light . . .";
		poems[14]+="\n";
		poems[14]+="\nDarkness!";
		poems[14]+="\n";
		poems[14]+="\nHave I performed";
		poems[14]+="\nthe dozen acts or so";
		poems[14]+="\nthat make me the man";
		poems[14]+="\nmen see?";
		poems[14]+="\n";
		poems[14]+="\nThe door opens,";
		poems[14]+="\nand on the landing --";
		poems[14]+="\nquiet!";
		poems[14]+="\nI can see nothing: the pain, the weariness!";
		poems[14]+="\n";
		poems[14]+="\nStairs, banisters, a handrail:";
		poems[14]+="\nall indistinguishable.";
		poems[14]+="\nOne step farther down or up,";
		poems[14]+="\nand why?";
		poems[14]+="\nBut up is harder. Down!";
		poems[14]+="\nDown to this white blur;";
		poems[14]+="\nit gives before me.";
		poems[14]+="\n";
		poems[14]+="\nMe?";
		poems[14]+="\n";
		poems[14]+="\nI extend all ways:";
		poems[14]+="\nI fit into the walls and they pull me.";
		poems[14]+="\n";
		poems[14]+="\nLight?";
		poems[14]+="\n";
		poems[14]+="\nLight! I know it is light.";
		poems[14]+="\n";
		poems[14]+="\nStillness, and then,";
		poems[14]+="\nsomething moves:";
		poems[14]+="\ngreen, oh green, dazzling lightning!";
		poems[14]+="\nAnd joy! this is my room;";
		poems[14]+="\nthere are my books, there the piano,";
		poems[14]+="\nthere the last bar I wrote,";
		poems[14]+="\nthere the last line,";
		poems[14]+="\nand oh the sunlight!";
		poems[14]+="\n";
		poems[14]+="\nA parrot screeches.";
		poems[14]+="\n";
		poems[14]+="\nON black bare trees a stale cream moon";
		poems[14]+="\nhangs dead, and sours the unborn buds.";
		poems[14]+="\n";
		poems[14]+="\nTwo gaunt old hacks, knees bent, heads low,";
		poems[14]+="\ntug, tired and spent, an old horse tram.";
		poems[14]+="\n";
		poems[14]+="\nDamp smoke, rank mist fill the dark square;";
		poems[14]+="\nand round the bend six bullocks come.";
		poems[14]+="\n";
		poems[14]+="\nA hobbling, dirt-grimed drover guides";
		poems[14]+="\ntheir clattering feet to death and shame.";
		poems[14]+="\n";
		poems[14]+="\nELM trees";
		poems[14]+="\nand the leaf the boy in me hated";
		poems[14]+="\nlong ago --";
		poems[14]+="\nrough and sandy.";
		poems[14]+="\n";
		poems[14]+="\nPoplars";
		poems[14]+="\nand their leaves,";
		poems[14]+="\ntender, smooth to the fingers,";
		poems[14]+="\nand a secret in their smell";
		poems[14]+="\nI have forgotten.";
		poems[14]+="\n";
		poems[14]+="\nOaks";
		poems[14]+="\nand forest glades,";
		poems[14]+="\nheart aching with wonder, fear:";
		poems[14]+="\ntheir bitter mast.";
		poems[14]+="\n";
		poems[14]+="\nWillows";
		poems[14]+="\nand the scented beetle";
		poems[14]+="\nwe put in our handkerchiefs;";
		poems[14]+="\nand the roots of one";
		poems[14]+="\nthat spread into a river:";
		poems[14]+="\nnakedness, water and joy.";
		poems[14]+="\n";
		poems[14]+="\nHawthorn,";
		poems[14]+="\nwhite and odorous with blossom,";
		poems[14]+="\nframing the quiet fields,";
		poems[14]+="\nand swaying flowers and grasses,";
		poems[14]+="\nand the hum of bees.";
		poems[14]+="\n";
		poems[14]+="\nOh, these are the things that are with me now,";
		poems[14]+="\nin the town;";
		poems[14]+="\nand I am grateful";
		poems[14]+="\nfor this minute of my manhood.";
		poems[14]+="\n";
		poems[14]+="\n";
		poems[14]+="\nFRAIL beauty,";
		poems[14]+="\ngreen, gold and incandescent whiteness,";
		poems[14]+="\nnarcissi, daffodils,";
		poems[14]+="\nyou have brought me Spring and longing,";
		poems[14]+="\nwistfulness,";
		poems[14]+="\nin your irradiance.";
		poems[14]+="\n";
		poems[14]+="\nTherefore, I sit here";
		poems[14]+="\namong the people,";
		poems[14]+="\ndreaming,";
		poems[14]+="\nand my heart arches";
		poems[14]+="\nwith all the hawthorn blossom,";
		poems[14]+="\nthe bees humming,";
		poems[14]+="\nthe light wind upon the poplars,";
		poems[14]+="\nand your warmth and your love";
		poems[14]+="\nand your eyes . . .";
		poems[14]+="\nthey smile and know me.";
		poems[14]+="\n";
		poems[14]+="\nEVENING and quiet:";
		poems[14]+="\na bird trills in the poplar trees";
		poems[14]+="\nbehind the house with the dark green door";
		poems[14]+="\nacross the road.";
		poems[14]+="\n";
		poems[14]+="\nInto the sky,";
		poems[14]+="\nthe red earthenware and the galvanised iron chimneys";
		poems[14]+="\nthrust their cowls.";
		poems[14]+="\nThe hoot of the steamers on the Thames is plain.";
		poems[14]+="\n";
		poems[14]+="\nNo wind;";
		poems[14]+="\nthe trees merge, green with green;";
		poems[14]+="\na car whirs by;";
		poems[14]+="\nfootsteps and voices take their pitch";
		poems[14]+="\nin the key of dusk,";
		poems[14]+="\nfar-off and near, subdued.";
		poems[14]+="\n";
		poems[14]+="\nSolid and square to the world";
		poems[14]+="\nthe houses stand,";
		poems[14]+="\ntheir windows blocked with venetian blinds.";
		poems[14]+="\n";
		poems[14]+="\nNothing will move them. ";
		// poems[15] feeds poem16Lines, chosen when randomPoem is 16. It starts empty and ends with
		// two empty entries, giving 97. firstLineIndex can reach 94, the last text entry, so a
		// span starting there can end in those two blanks.
		poems[15]="";
		poems[15]+="\nCan we believe?by an effort";
		poems[15]+="\ncomfort our hearts:";
		poems[15]+="\nit is not waste all this,";
		poems[15]+="\nnot placed here in disgust,";
		poems[15]+="\nstreet after street,";
		poems[15]+="\neach patterned alike,";
		poems[15]+="\nno grace to lighten";
		poems[15]+="\na single house of the hundred";
		poems[15]+="\ncrowded into one garden-space.";
		poems[15]+="\n";
		poems[15]+="\nCrowded?can we believe,";
		poems[15]+="\nnot in utter disgust,";
		poems[15]+="\nin ironical play?";
		poems[15]+="\nbut the maker of cities grew faint";
		poems[15]+="\nwith the beauty of temple";
		poems[15]+="\nand space before temple,";
		poems[15]+="\narch upon perfect arch,";
		poems[15]+="\nof pillars and corridors that led out";
		poems[15]+="\nto strange court-yards and porches";
		poems[15]+="\nwhere sun-light stamped";
		poems[15]+="\nhyacinth-shadows";
		poems[15]+="\nblack on the pavement.";
		poems[15]+="\n";
		poems[15]+="\nThat the maker of cities grew faint";
		poems[15]+="\nwith the splendour of palaces,";
		poems[15]+="\npaused while the incense-flowers";
		poems[15]+="\nfrom the incense-trees";
		poems[15]+="\ndropped on the marble-walk,";
		poems[15]+="\nthought anew, fashioned this?";
		poems[15]+="\nstreet after street alike.";
		poems[15]+="\n";
		poems[15]+="\nFor alas,";
		poems[15]+="\nhe had crowded the city so full";
		poems[15]+="\nthat men could not grasp beauty,";
		poems[15]+="\nbeauty was over them,";
		poems[15]+="\nthrough them, about them,";
		poems[15]+="\nno crevice unpacked with the honey,";
		poems[15]+="\nrare, measureless.";
		poems[15]+="\n";
		poems[15]+="\nSo he built a new city,";
		poems[15]+="\nah can we believe, not ironically";
		poems[15]+="\nbut for new splendour";
		poems[15]+="\nconstructed new people";
		poems[15]+="\nto lift through slow growth";
		poems[15]+="\nto a beauty unrivalled yet?";
		poems[15]+="\nand created new cells,";
		poems[15]+="\nhideous first, hideous now?";
		poems[15]+="\nspread larve across them,";
		poems[15]+="\nnot honey but seething life.";
		poems[15]+="\n";
		poems[15]+="\nAnd in these dark cells,";
		poems[15]+="\npacked street after street,";
		poems[15]+="\nsouls live, hideous yet?";
		poems[15]+="\nO disfigured, defaced,";
		poems[15]+="\nwith no trace of the beauty";
		poems[15]+="\nmen once held so light.";
		poems[15]+="\n";
		poems[15]+="\nCan we think a few old cells";
		poems[15]+="\nwere left?we are left?";
		poems[15]+="\ngrains of honey,";
		poems[15]+="\nold dust of stray pollen";
		poems[15]+="\ndull on our torn wings,";
		poems[15]+="\nwe are left to recall the old streets?";
		poems[15]+="\n";
		poems[15]+="\nIs our task the less sweet";
		poems[15]+="\nthat the larvae still sleep in their cells?";
		poems[15]+="\nOr crawl out to attack our frail strength:";
		poems[15]+="\nYou are useless. We live.";
		poems[15]+="\nWe await great events.";
		poems[15]+="\nWe are spread through this earth.";
		poems[15]+="\nWe protect our strong race.";
		poems[15]+="\nYou are useless.";
		poems[15]+="\nYour cell takes the place";
		poems[15]+="\nof our young future strength.";
		poems[15]+="\n";
		poems[15]+="\nThough they sleep or wake to torment";
		poems[15]+="\nand wish to displace our old cells?";
		poems[15]+="\nthin rare gold?";
		poems[15]+="\nthat their larve grow fat?";
		poems[15]+="\nis our task the less sweet?";
		poems[15]+="\n";
		poems[15]+="\nThough we wander about,";
		poems[15]+="\nfind no honey of flowers in this waste,";
		poems[15]+="\nis our task the less sweet?";
		poems[15]+="\nwho recall the old splendour,";
		poems[15]+="\nawait the new beauty of cities?";
		poems[15]+="\n";
		poems[15]+="\nThe city is peopled";
		poems[15]+="\nwith spirits, not ghosts, O my love:";
		poems[15]+="\n";
		poems[15]+="\nThough they crowded between";
		poems[15]+="\nand usurped the kiss of my mouth";
		poems[15]+="\ntheir breath was your gift,";
		poems[15]+="\ntheir beauty, your life.";
		poems[15]+="\n";
		poems[15]+="\n";

		// StringSplitOptions.None keeps empty entries, so blank rows, the empty first entries of
		// poems[12] and poems[15], and trailing newlines all remain. Each array's Length is its
		// text's newline count plus one. SpawnPages reads only these arrays, never poems itself.
		poem1Lines = poems[0].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem2Lines = poems[1].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem3Lines = poems[2].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem4Lines = poems[3].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem5Lines = poems[4].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem6Lines = poems[5].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem7Lines = poems[6].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem8Lines = poems[7].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem9Lines = poems[8].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem10Lines = poems[9].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem11Lines = poems[10].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem12Lines = poems[11].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem13Lines = poems[12].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem14Lines = poems[13].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		poem15Lines = poems[14].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 
		// After this last split every line array is non-null, so SpawnPages can run.
		poem16Lines = poems[15].Split ( new string[]{"\n"}, System.StringSplitOptions.None ); 

		

		}
		
	/// <summary>
	/// Sixteen slots, one per text, at indices 0 to 15, matching poem1Lines to poem16Lines. The
	/// field initializer creates the array when the component is constructed, before Start, so
	/// InitialisePoems can write into it directly.
	/// </summary>
	string [] poems = new string[16]; 
}
