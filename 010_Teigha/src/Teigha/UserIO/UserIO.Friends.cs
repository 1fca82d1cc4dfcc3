/*
 * The prompt classes that the editor of LanlaZaCore builds on (PromptOptions, PromptResult, the file
 * and selection options) are compiled into this assembly, because Teigha.UserIO.Editor names them;
 * the editor and the jigs of LanlaZaCore reach their internal members (status setters, return-code
 * constructor, default-value worker, DoIt) as they would inside one assembly.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("LanlaZaCore")]
