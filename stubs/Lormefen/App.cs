// Stand-in of the CAD application: the running Lormefen, its open part document, the model's entity
// queries and filters, and the AppAccess entry point.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DalviRa = interop.DalviRa;
using JalraNex = interop.JalraNex;
using MeldeZa = interop.MeldeZa;

namespace Lormefen
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class LormefenApp : JalraNex.IApplication
    {
        public LormefenApp(Document document, MainForm mainForm)
        {
            Document = document;
            MainForm = mainForm;
        }

        /// <summary>The running application (one a process).</summary>
        public static LormefenApp Current { get; internal set; }

        public Document Document { get; }
        public MainForm MainForm { get; }

        public string Version => "2026.3";
        public JalraNex.ISelteviaDocument GetActiveDoc() => Document;
        public long GetMainHWND() => MainForm.Handle.ToInt64();
        public object GetActiveViewOpenGlService() => MainForm.View.Service;
    }

    /// <summary>The open part; it also holds the tool stack of the view.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Document : JalraNex.ISelteviaDocument, MeldeZa.IToolContainer, interop.SelteviaMdlrAPI.IModelContainer
    {
        public Document(Part part) { Part = part; }

        public Part Part { get; }

        /// <summary>The pick tool on the stack and the filter of what it picks; null without one.</summary>
        public MeldeZa.Tool PickTool { get; private set; }
        public EntityFilter PickFilter { get; private set; }

        public string Title => Part.Title;
        public JalraNex.DocumentEnumType Type => JalraNex.DocumentEnumType.cmPart;
        public string GetPath() => Part.Folder;
        public object Model => new Model();

        public void PushPickTool(MeldeZa.Tool tool, MeldeZa.IEntityFilter activeFilter, MeldeZa.IEntityFilter enableFilter, int enablePoints)
        {
            if (PickTool != null) PopTool(PickTool);
            PickTool = tool;
            PickFilter = activeFilter as EntityFilter;
            ((MeldeZa.ITool)tool).OnToolPushed(null);
        }

        /// <summary>Ends the pick tool (also Esc in the view); the tool hears OnToolPoped.</summary>
        public void PopTool(MeldeZa.Tool tool)
        {
            if (tool == null || !ReferenceEquals(tool, PickTool)) return;
            PickTool = null;
            PickFilter = null;
            ((MeldeZa.ITool)tool).OnToolPoped();
        }
    }

    /// <summary>Model of the document: it makes the entity filters.</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class Model : MeldeZa.IEntityQuery
    {
        public MeldeZa.IEntityFilter CreateFilter(MeldeZa.EFilterEnumType type) => new EntityFilter(type);
    }

    /// <summary>Filter of a pick: entity types (cmFilterEntityType) or point types (cmFilterPoint).</summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class EntityFilter : MeldeZa.IEntityFilter, MeldeZa.IFilterType, MeldeZa.IFilterPoint
    {
        public EntityFilter(MeldeZa.EFilterEnumType kind) { Kind = kind; }

        public MeldeZa.EFilterEnumType Kind { get; }
        public HashSet<MeldeZa.EntityEnumType> EntityTypes { get; } = new HashSet<MeldeZa.EntityEnumType>();
        public HashSet<MeldeZa.EPointType> PointTypes { get; } = new HashSet<MeldeZa.EPointType>();

        /// <summary>True when a pick on a face hands over point data instead of the face.</summary>
        public bool WantsPointOnFace => Kind == MeldeZa.EFilterEnumType.cmFilterPoint && PointTypes.Contains(MeldeZa.EPointType.cmPtClose2Face);

        public bool Accepts(Entity entity)
            => Kind == MeldeZa.EFilterEnumType.cmFilterEntityType ? EntityTypes.Contains((MeldeZa.EntityEnumType)entity.Type)
             : entity is PointDataEntity && WantsPointOnFace;

        int MeldeZa.IEntityFilter.Test(MeldeZa.ISelteviaEntity iEntity) => Accepts((Entity)iEntity) ? 1 : 0;
        void MeldeZa._IFilterType.Add(MeldeZa.EntityEnumType iType) => EntityTypes.Add(iType);
        int MeldeZa._IFilterType.Test(MeldeZa.ISelteviaEntity iEntity) => Accepts((Entity)iEntity) ? 1 : 0;
        void MeldeZa._IFilterPoint.Add(MeldeZa.EPointType iPointRef) => PointTypes.Add(iPointRef);
        int MeldeZa._IFilterPoint.Test(MeldeZa.ISelteviaEntity iEntity) => Accepts((Entity)iEntity) ? 1 : 0;
    }
}

namespace interop.SelteviaAppAccess
{
    /// <summary>AppAccessClass of the CAD, created through the COM class factory.</summary>
    [ComVisible(true)]
    [Guid("8E61B0C2-4F3D-4A9B-B5E7-1D2C3B4A5F60")]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class AppAccessObject : IAppAccess
    {
        public object GetApplication() => Lormefen.LormefenApp.Current;
    }
}
