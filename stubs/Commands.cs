// A stand-in for the host shell framework: its commands and the building of menu and toolbar
// content. The stand-in shows no menus or toolbars, so content handed to it is not kept.
using System;
using System.Collections.Generic;
using NationalInstruments.Core;

namespace NationalInstruments.Core
{
    public interface ICommandEx
    {
    }

    internal sealed class StandInCommand : ICommandEx
    {
    }

    /// <summary>Ends a group of content; the stand-in has nothing to end.</summary>
    internal sealed class EmptyScope : IDisposable
    {
        public void Dispose()
        {
        }
    }
}

namespace NationalInstruments.Shell
{
    public static class ShellCommands
    {
        public static readonly ICommandEx CloseActiveDocumentWindow = new StandInCommand();
        public static readonly ICommandEx CloseAllDocuments = new StandInCommand();
        public static readonly ICommandEx NewProject = new StandInCommand();
        public static readonly ICommandEx Print = new StandInCommand();
        public static readonly ICommandEx ShowExamplesCommand = new StandInCommand();
        public static readonly ICommandEx Float = new StandInCommand();
        public static readonly ICommandEx AddFileToProject = new StandInCommand();
        public static readonly ICommandEx AddFileGroupCommand = new StandInCommand();
        public static readonly ICommandEx ProjectGroupCommand = new StandInCommand();
        public static readonly ICommandEx CloseProject = new StandInCommand();
        public static readonly ICommandEx OpenProject = new StandInCommand();
        public static readonly ICommandEx Open = new StandInCommand();
        public static readonly ICommandEx SaveAll = new StandInCommand();
        public static readonly ICommandEx SaveProject = new StandInCommand();
    }

    public static class MenuPathCommands
    {
        public static readonly ICommandEx DataMenu = new StandInCommand();
        public static readonly ICommandEx RunMenu = new StandInCommand();
        public static readonly ICommandEx ViewMenu = new StandInCommand();
        public static readonly ICommandEx FileRenameMenu = new StandInCommand();
        public static readonly ICommandEx FileOpenMenu = new StandInCommand();
    }

    /// <summary>Where menu and toolbar content is built.</summary>
    public interface ICommandPresentationContext
    {
        void Add(ICommandEx command);

        /// <summary>Content added until the result is disposed belongs to the group.</summary>
        IDisposable AddGroup(ICommandEx group, object layout);
    }

    public class CommandContentBuilder : ICommandPresentationContext
    {
        /// <summary>The shell's site of this content: the stand-in has none.</summary>
        public ICommandContentSite Site { get; }

        public void Add(ICommandEx command)
        {
        }

        public IDisposable AddGroup(ICommandEx group, object layout)
        {
            return new EmptyScope();
        }
    }

    public interface ICommandContentSite
    {
        CommandContentManager CommandContentManager { get; }
    }

    public class CommandContentManager
    {
        /// <summary>The commands that make a new document.</summary>
        public List<ICommandEx> CreateNewCommands { get; } = new List<ICommandEx>();
    }
}

namespace NationalInstruments.Design
{
    public static class DocumentCommands
    {
        public static readonly ICommandEx SaveDocument = new StandInCommand();
        public static readonly ICommandEx Undo = new StandInCommand();
        public static readonly ICommandEx Redo = new StandInCommand();
        public static readonly ICommandEx Cut = new StandInCommand();
        public static readonly ICommandEx Copy = new StandInCommand();
        public static readonly ICommandEx Paste = new StandInCommand();
        public static readonly ICommandEx Delete = new StandInCommand();
        public static readonly ICommandEx SelectAll = new StandInCommand();
    }

    public static class PushedViewHelpers
    {
        /// <summary>Content added until the result is disposed goes to the document manager.</summary>
        public static IDisposable AddDocumentManagerContent(Shell.ICommandPresentationContext context)
        {
            return new EmptyScope();
        }
    }
}

namespace NationalInstruments.ProjectExplorer
{
    public static class ProjectExplorerCommands
    {
        public static readonly ICommandEx Duplicate = new StandInCommand();
    }
}

namespace NationalInstruments.DataManagement.Design
{
    public class DocumentCustomCommandContentProvider
    {
        public static readonly ICommandEx ImportDataMenuCommand = new StandInCommand();
    }
}

namespace NationalInstruments.ContextualHelp
{
    public static class HelpCommonHelpers
    {
        public static readonly ICommandEx ContextHelpNoToggleApplicationCommand = new StandInCommand();
        public static readonly ICommandEx ContextHelpToggleCommand = new StandInCommand();
        public static readonly ICommandEx ReferenceHelpMenuCommand = new StandInCommand();
        public static readonly ICommandEx ToggleOverlayHelpCommand = new StandInCommand();
    }
}

namespace NationalInstruments.Search.Plugins.UI.FindReplace
{
    public static class FindReplaceCommands
    {
        public static readonly ICommandEx FindInProjectCommand = new StandInCommand();
        public static readonly ICommandEx FindInFileCommand = new StandInCommand();
    }
}

namespace NationalInstruments.Restricted.Search.Plugins.UI.FindReplace
{
    public static class DropDownButtonLayoutFactory
    {
        /// <summary>A drop-down button on a toolbar.</summary>
        public static readonly object ForToolBar = new object();
    }
}
