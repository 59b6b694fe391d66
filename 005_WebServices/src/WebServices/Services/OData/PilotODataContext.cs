/*
 * Holds the per-request state that the OData builders pass around. This covers the database cursor
 * number, the lookup tables that map names, file entries, entity sets and entity types to their
 * FileEntryEntity, and the requesting user. Every property is set once in the constructor and has
 * no setter, but the dictionaries themselves are shared by reference and stay mutable.
 */
using System.Collections.Generic;
using System.Security.Claims;
using Microsoft.OData.Edm;
using WebServices.Models.OData;

namespace WebServices.Services.OData
{
  internal class PilotODataContext
  {
    public PilotODataContext(ushort dbcur,
                             Dictionary<string, FileEntryEntity> fileEntries,
                             Dictionary<FileEntry, FileEntryEntity> entriesToEntities,
                             Dictionary<IEdmEntitySet, FileEntryEntity> setsToFileEntry,
                             Dictionary<IEdmEntityType, FileEntryEntity> entityToFileEntry,
                             ClaimsPrincipal user)
    {
      DBcur = dbcur;
      FileEntries = fileEntries;
      EntriesToEntities = entriesToEntities;
      SetsToFileEntry = setsToFileEntry;
      EntityToFileEntry = entityToFileEntry;
      User = user;
    }

    public ushort DBcur { get; }
    public Dictionary<IEdmEntitySet, FileEntryEntity> SetsToFileEntry { get; }
    public Dictionary<IEdmEntityType, FileEntryEntity> EntityToFileEntry { get; }
    public Dictionary<string, FileEntryEntity> FileEntries { get; }
    public Dictionary<FileEntry, FileEntryEntity> EntriesToEntities { get; }
    public ClaimsPrincipal User { get; }
  }
}
