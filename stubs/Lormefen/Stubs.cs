// Stand-in members that the add-in never calls: each throws NotSupportedException.
// Generated from the interop declarations; the members the add-in calls are in the other files.
using System;

namespace Lormefen
{
    internal static class Stub
    {
        public static Exception Unsupported() => new NotSupportedException("Stand-in Lormefenu tento člen neimplementuje.");
    }
}

namespace Lormefen
{
    public partial class Document
    {
        global::interop.JalraNex.DocumentEnumUnit global::interop.JalraNex.ISelteviaDocument.Unit { get => throw Stub.Unsupported(); }
        nint global::interop.JalraNex.ISelteviaDocument.Document { get => throw Stub.Unsupported(); }
        int global::interop.JalraNex.ISelteviaDocument.Version { get => throw Stub.Unsupported(); }
        string global::interop.JalraNex.ISelteviaDocument.PID { get => throw Stub.Unsupported(); }
        object global::interop.JalraNex.ISelteviaDocument.SetsOfDoc { get => throw Stub.Unsupported(); }
        string global::interop.JalraNex.ISelteviaDocument.Description { get => throw Stub.Unsupported(); }
        void global::interop.JalraNex.ISelteviaDocument.ConnectEliteDoc(ref int @iDocument) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaDocument.Close(int @iSave) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaDocument.Save() => throw Stub.Unsupported();
        int global::interop.JalraNex.ISelteviaDocument.ComparePIDs(string @iPId) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaDocument.SaveAs(string @iPath) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaDocument.SavePicture(string @iPath) => throw Stub.Unsupported();
        object global::interop.JalraNex.ISelteviaDocument.GetDisplaySettings() => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaDocument.SavePicture2(string @iPath, int @iWhiteBackground, double @iImageQuality) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaDocument.MakeDirty() => throw Stub.Unsupported();
        bool global::interop.JalraNex.ISelteviaDocument.IsModified() => throw Stub.Unsupported();
        void global::interop.MeldeZa.IToolContainer.PushTool(global::interop.MeldeZa.Tool @ITool) => throw Stub.Unsupported();
        int global::interop.MeldeZa.IToolContainer.GetTopToolLevel() => throw Stub.Unsupported();
    }

    public partial class Entity
    {
        global::interop.JalraNex.IModel global::interop.JalraNex.ISelteviaEntity.Model { get => throw Stub.Unsupported(); }
        int global::interop.JalraNex.ISelteviaEntity.Show { get => throw Stub.Unsupported(); set => throw Stub.Unsupported(); }
        bool global::interop.JalraNex.ISelteviaEntity.IsAlive { get => throw Stub.Unsupported(); }
        nint global::interop.JalraNex.ISelteviaEntity.get_EliteInternalEntity() => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaEntity.set_EliteInternalEntity(ref int @oEntity) => throw Stub.Unsupported();
        nint global::interop.JalraNex.ISelteviaEntity.get_EliteEntity() => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaEntity.set_EliteEntity(ref int @oPath) => throw Stub.Unsupported();
        global::interop.DalviRa.IModel global::interop.DalviRa.ISelteviaEntity.Model { get => throw Stub.Unsupported(); }
        int global::interop.DalviRa.ISelteviaEntity.Show { get => throw Stub.Unsupported(); set => throw Stub.Unsupported(); }
        bool global::interop.DalviRa.ISelteviaEntity.IsAlive { get => throw Stub.Unsupported(); }
        nint global::interop.DalviRa.ISelteviaEntity.get_EliteInternalEntity() => throw Stub.Unsupported();
        void global::interop.DalviRa.ISelteviaEntity.set_EliteInternalEntity(ref int @oEntity) => throw Stub.Unsupported();
        nint global::interop.DalviRa.ISelteviaEntity.get_EliteEntity() => throw Stub.Unsupported();
        void global::interop.DalviRa.ISelteviaEntity.set_EliteEntity(ref int @oPath) => throw Stub.Unsupported();
        nint global::interop.MeldeZa.ISelteviaEntity.get_EliteInternalEntity() => throw Stub.Unsupported();
        void global::interop.MeldeZa.ISelteviaEntity.set_EliteInternalEntity(ref int @oEntity) => throw Stub.Unsupported();
        nint global::interop.MeldeZa.ISelteviaEntity.get_EliteEntity() => throw Stub.Unsupported();
        void global::interop.MeldeZa.ISelteviaEntity.set_EliteEntity(ref int @oPath) => throw Stub.Unsupported();
    }

    public partial class EntityFilter
    {
        object global::interop.MeldeZa._IFilterType.GetFilter() => throw Stub.Unsupported();
        void global::interop.MeldeZa._IFilterType.GetAllTypes(nint @oTypeVec) => throw Stub.Unsupported();
        int global::interop.MeldeZa._IFilterType.IsTypeExist(global::interop.MeldeZa.EntityEnumType @iType) => throw Stub.Unsupported();
        object global::interop.MeldeZa._IFilterType.GetFilter_() => throw Stub.Unsupported();
        object global::interop.MeldeZa._IFilterPoint.GetFilter() => throw Stub.Unsupported();
        void global::interop.MeldeZa._IFilterPoint.GetAllTypes(nint @oTypeVec) => throw Stub.Unsupported();
        object global::interop.MeldeZa._IFilterPoint.GetFilter_() => throw Stub.Unsupported();
    }

    public partial class EntityList
    {
        int global::interop.JalraNex.ISelteviaEntityList.Show { set => throw Stub.Unsupported(); }
        void global::interop.JalraNex.ISelteviaEntityList.Add(global::interop.JalraNex.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaEntityList.Remove(global::interop.JalraNex.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.JalraNex.ISelteviaEntityList.AddFromList(global::interop.JalraNex.ISelteviaEntityList @iEntity) => throw Stub.Unsupported();
        int global::interop.JalraNex.ISelteviaEntityList.IsEntityExist(global::interop.JalraNex.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        int global::interop.DalviRa.ISelteviaEntityList.Show { set => throw Stub.Unsupported(); }
        void global::interop.DalviRa.ISelteviaEntityList.Add(global::interop.DalviRa.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.DalviRa.ISelteviaEntityList.Remove(global::interop.DalviRa.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.DalviRa.ISelteviaEntityList.AddFromList(global::interop.DalviRa.ISelteviaEntityList @iEntity) => throw Stub.Unsupported();
        int global::interop.DalviRa.ISelteviaEntityList.IsEntityExist(global::interop.DalviRa.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.MeldeZa.ISelteviaEntityList.Add(global::interop.MeldeZa.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.MeldeZa.ISelteviaEntityList.Remove(global::interop.MeldeZa.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
        void global::interop.MeldeZa.ISelteviaEntityList.AddFromList(global::interop.MeldeZa.SelteviaEntityList @iEntity) => throw Stub.Unsupported();
        int global::interop.MeldeZa.ISelteviaEntityList.IsEntityExist(global::interop.MeldeZa.ISelteviaEntity @iEntity) => throw Stub.Unsupported();
    }

    public partial class FaceGeometry
    {
        object global::interop.DalviRa.IGeom3DSurface.Evaluate(double @iU, double @iV) => throw Stub.Unsupported();
        int global::interop.DalviRa.IGeom3DSurface.TestPoint(object @iPoint) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeom3DSurface.ParametersByPoint(object @iPoint) => throw Stub.Unsupported();
        int global::interop.DalviRa.IGeom3DSurface.IsPlanar() => throw Stub.Unsupported();
        int global::interop.DalviRa.IGeom3DSurface.IsParametric() => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeom3DSurface.ParamPeriodU() => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeom3DSurface.ParamPeriodV() => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeom3DSurface.Normal(object @iPoint, double @iGuess) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeom3DSurface.DiscontinuitiesU(int @iOrder) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeom3DSurface.DiscontinuitiesV(int @iOrder) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeom3DSurface.ClosestPoint(object @inPoint) => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeom3DSurface.Curvature(double @iU, double @iV, out double @oC1, out object @oC1Dir, out double @oC2, out object @oC2Dir) => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeom3DSurface.GetMinMaxRadius(out double @oMin, out double @oMax) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeom3DSurface.Area() => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeom3DSurface.Perimeter() => throw Stub.Unsupported();
        short global::interop.DalviRa.IGeometry3D.IsValid() => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeometry3D.Update() => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeometry3D.SetEntity(ref int @iEntity) => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeometry3D.SetEntityPath(ref int @iEntity) => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeometry3D.SetGeometry(ref int @iGeom) => throw Stub.Unsupported();
        short global::interop.JalraNex.IGeometry3D.IsValid() => throw Stub.Unsupported();
        void global::interop.JalraNex.IGeometry3D.Update() => throw Stub.Unsupported();
        void global::interop.JalraNex.IGeometry3D.SetEntity(ref int @iEntity) => throw Stub.Unsupported();
        void global::interop.JalraNex.IGeometry3D.SetEntityPath(ref int @iEntity) => throw Stub.Unsupported();
        void global::interop.JalraNex.IGeometry3D.SetGeometry(ref int @iGeom) => throw Stub.Unsupported();
    }

    public partial class GeomServices
    {
        object global::interop.DalviRa.IGeomServices.GetPiercingPoints(object @iDirection, object @iBasePositin, global::interop.DalviRa.ISelteviaEntityList @iEntList) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeomServices.GetBoundingBoxByUCS(global::interop.DalviRa.ISelteviaEntityList @iEntList, global::interop.DalviRa.IUcs @IUcs) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeomServices.MinDistancePos(global::interop.DalviRa.ISelteviaEntity @iEnt1, global::interop.DalviRa.ISelteviaEntity @iEnt2, out global::interop.DalviRa.IPointData @oPoint1, out global::interop.DalviRa.IPointData @oPoint2) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeomServices.SurfacesArea(global::interop.DalviRa.ISelteviaEntityList @iEntList) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeomServices.BodiesSurfArea(global::interop.DalviRa.ISelteviaEntityList @iEntList) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeomServices.BodiesVolume(global::interop.DalviRa.ISelteviaEntityList @iEntList) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeomServices.BodiesProjArea(global::interop.DalviRa.ISelteviaEntityList @iEntList) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeomServices.BodiesCenter(global::interop.DalviRa.ISelteviaEntityList @iEntList) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeomServices.GetAssemblyBoundingBox(global::interop.DalviRa.IModel @IModel, global::interop.DalviRa.IUcs @IUcs) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeomServices.GetBoundingBoxByAsmUCS(global::interop.DalviRa.ISelteviaEntityList @iEntList, global::interop.DalviRa.IUcs @IUcs) => throw Stub.Unsupported();
        void global::interop.DalviRa.IGeomServices.GetAdvanceCompare(out global::interop.DalviRa.AdvanceCompare @oAdvanceCompare) => throw Stub.Unsupported();
        global::interop.DalviRa.EdgeConvexityType global::interop.DalviRa.IGeomServices.GetEdgeConvexity(global::interop.DalviRa.ISelteviaEntity @iEntity, double @iEdgeParam) => throw Stub.Unsupported();
        double global::interop.DalviRa.IGeomServices.GetPointAndMeshBodyDistance(object @iPoint, global::interop.DalviRa.ISelteviaEntity @iEnt, out object @iProjectedPoint) => throw Stub.Unsupported();
        object global::interop.DalviRa.IGeomServices.ApproxCurveToPrimitives(global::interop.DalviRa.ISelteviaEntity @iEnt, double @iApproxTol, double @iSmoothAngleTol, double @iSharpCornerTol) => throw Stub.Unsupported();
        global::interop.DalviRa.IPointData global::interop.DalviRa.IGeomServices.CreateIPointDataForPointOnCurve(global::interop.DalviRa.ISelteviaEntity @iEnt, double @aParam, global::interop.DalviRa.EPointType @aType) => throw Stub.Unsupported();
        global::interop.DalviRa.IPointData global::interop.DalviRa.IGeomServices.CreateIPointDataForPointOnFace(global::interop.DalviRa.ISelteviaEntity @iEnt, double @aUParam, double @aVParam, global::interop.DalviRa.EPointType @aType) => throw Stub.Unsupported();
        global::interop.DalviRa.IPointData global::interop.DalviRa.IGeomServices.CreateIPointDataForIntersection(global::interop.DalviRa.ISelteviaEntity @iEnt1, global::interop.DalviRa.ISelteviaEntity @iEnt2, double @aParam1) => throw Stub.Unsupported();
        global::interop.DalviRa.IPointData global::interop.DalviRa.IGeomServices.CreateIPointDataForCoordinates(double @xCoordinate, double @yCoordinate, double @zCoordinate) => throw Stub.Unsupported();
        bool global::interop.DalviRa.IGeomServices.IsExternalEntity(global::interop.DalviRa.ISelteviaEntity @iEnt) => throw Stub.Unsupported();
        global::interop.DalviRa.ISelteviaEntity global::interop.DalviRa.IGeomServices.GetExternalEntity(global::interop.DalviRa.ISelteviaEntity @iEnt) => throw Stub.Unsupported();
    }

    public partial class LormefenApp
    {
        global::interop.JalraNex.IPoolCommands global::interop.JalraNex.IApplication.GetPoolCommands() => throw Stub.Unsupported();
        global::interop.JalraNex.IPdm global::interop.JalraNex.IApplication.GetPdm() => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.SetActiveDocument(global::interop.JalraNex.ISelteviaDocument @iDocument) => throw Stub.Unsupported();
        global::interop.JalraNex.IAttributeFactory global::interop.JalraNex.IApplication.GetAttributeFactory() => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.SetRestriction(global::interop.JalraNex.RestrictionEnumType @iType, int @ISet) => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.RevokeActive() => throw Stub.Unsupported();
        object global::interop.JalraNex.IApplication.GetLicense() => throw Stub.Unsupported();
        object global::interop.JalraNex.IApplication.GetDI() => throw Stub.Unsupported();
        nint global::interop.JalraNex.IApplication.GetLong() => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.SetUdpInt(ref int @iRti, object @iUdp) => throw Stub.Unsupported();
        object global::interop.JalraNex.IApplication.GetUdpInt(ref int @iRti) => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.SetDimUpdate(ref int @iDim, ref int @IModel) => throw Stub.Unsupported();
        nint global::interop.JalraNex.IApplication.GetDimUpdate() => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.ClearDimMap(ref int @IModel) => throw Stub.Unsupported();
        global::interop.JalraNex.ISelteviaContext global::interop.JalraNex.IApplication.CreateContext() => throw Stub.Unsupported();
        global::interop.JalraNex.IExternalPaneManager global::interop.JalraNex.IApplication.GetExternalPaneManager() => throw Stub.Unsupported();
        object global::interop.JalraNex.IApplication.GetSelteviaCatalogTemplate() => throw Stub.Unsupported();
        object global::interop.JalraNex.IApplication.CreateExternalHelpToken() => throw Stub.Unsupported();
        void global::interop.JalraNex.IApplication.SetCurrentExternalHelpToken(object @oUnknownDS) => throw Stub.Unsupported();
        global::interop.JalraNex.IPreferenceManager global::interop.JalraNex.IApplication.GetPreferenceManager() => throw Stub.Unsupported();
    }

    public partial class Model
    {
        global::interop.MeldeZa.SelteviaEntityList global::interop.MeldeZa.IEntityQuery.Select() => throw Stub.Unsupported();
        void global::interop.MeldeZa.IEntityQuery.SetFilter(global::interop.MeldeZa.IEntityFilter @iFilter) => throw Stub.Unsupported();
        global::interop.MeldeZa.IEntityFilter global::interop.MeldeZa.IEntityQuery.GetFilter() => throw Stub.Unsupported();
    }

    public partial class OpenGLService
    {
        void global::interop.DalviRa.IOpenGLService.SetupRenderingTransforms() => throw Stub.Unsupported();
        void global::interop.DalviRa.IOpenGLService.SetupGlAttributes() => throw Stub.Unsupported();
        void global::interop.DalviRa.IOpenGLService.ApplyColor(int @Color, int @Primitives) => throw Stub.Unsupported();
        object global::interop.DalviRa.IOpenGLService.ConvertDrawablePointToViewPoint(int @X, int @Y) => throw Stub.Unsupported();
        void global::interop.DalviRa.IOpenGLService.AddUserGeometry() => throw Stub.Unsupported();
        void global::interop.DalviRa.IOpenGLService.Materials(out object @oParameters) => throw Stub.Unsupported();
        bool global::interop.DalviRa.IOpenGLService.LightParameters(int @iLightCount, out object @aDoubleParams, out object @aIntParams) => throw Stub.Unsupported();
        void global::interop.DalviRa.IOpenGLService.ViewParameters(out object @aCameraTr, out object @aProjectTrParams, out object @oVp) => throw Stub.Unsupported();
        object global::interop.DalviRa.IOpenGLService.AmbientValue() => throw Stub.Unsupported();
        void global::interop.DalviRa.IOpenGLService.PickRayAperture(out object @oPickRay, out object @oAperture) => throw Stub.Unsupported();
    }

    public partial class PointDataEntity
    {
        nint global::interop.MeldeZa.IPointData.get_Elite_obj() => throw Stub.Unsupported();
        void global::interop.MeldeZa.IPointData.set_Elite_obj(ref int @pVal) => throw Stub.Unsupported();
        nint global::interop.MeldeZa.IPointData.get_ElitePickItemObj() => throw Stub.Unsupported();
        void global::interop.MeldeZa.IPointData.set_ElitePickItemObj(ref int @pVal) => throw Stub.Unsupported();
    }

    public partial class Transformation
    {
        object global::interop.DalviRa.IModelTransformation.Matrix { get => throw Stub.Unsupported(); }
        object global::interop.DalviRa.IModelTransformation.Vector { get => throw Stub.Unsupported(); }
        nint global::interop.DalviRa.IModelTransformation.get_Tranformation() => throw Stub.Unsupported();
        void global::interop.DalviRa.IModelTransformation.set_Tranformation(ref int @pVal) => throw Stub.Unsupported();
        void global::interop.DalviRa.IModelTransformation.ScaleFactor(double @iScaleX, double @iScaleY, double @iScaleZ) => throw Stub.Unsupported();
        void global::interop.DalviRa.IModelTransformation.Inverse() => throw Stub.Unsupported();
    }

    public partial class UcsEntity
    {
        nint global::interop.MeldeZa._IUcs.get_EliteEntity_() => throw Stub.Unsupported();
        void global::interop.MeldeZa._IUcs.set_EliteEntity_(ref int @oPath) => throw Stub.Unsupported();
        nint global::interop.MeldeZa._IUcs.get_EliteInternalEntity_() => throw Stub.Unsupported();
        void global::interop.MeldeZa._IUcs.set_EliteInternalEntity_(ref int @oEntity) => throw Stub.Unsupported();
        int global::interop.MeldeZa._IUcs.IsOwnerWireBody_() => throw Stub.Unsupported();
        void global::interop.MeldeZa._IUcs.Attach_(global::interop.MeldeZa.IAttribute @IAttribute) => throw Stub.Unsupported();
        void global::interop.MeldeZa._IUcs.Detach_(global::interop.MeldeZa.IAttribute @IAttribute) => throw Stub.Unsupported();
        global::interop.MeldeZa.IAttribute global::interop.MeldeZa._IUcs.GetAttribute_(global::interop.MeldeZa.AttributeEnumType @iType, string @iName) => throw Stub.Unsupported();
        object global::interop.MeldeZa._IUcs.GetAttributes_() => throw Stub.Unsupported();
    }
}
