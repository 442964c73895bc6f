/*
 * Stand-in for System.Data.SQLite's native interop library (SQLite.Interop.dll), over Debian's libsqlite3.
 *
 * The managed System.Data.SQLite.dll imports everything from "SQLite.Interop.dll"; Mono finds this library,
 * built as libSQLite.Interop.so next to the assembly (stubs/sqlite-interop/sqlite-interop.targets). The plain
 * sqlite3_* imports come from libsqlite3, which this library links (dlsym on this library also searches it).
 * Written here are the entry points libsqlite3 lacks: the *_interop wrappers (strings come back with their
 * byte length through an out parameter), the interop_* version queries, and small stand-ins for the
 * encryption, Win32 and disposable-module calls. Opening a connection registers the SQL functions that
 * System.Data.SQLite.EF6's SQL generator emits and plain SQLite lacks: CHARINDEX (Contains, StartsWith, IndexOf),
 * REVERSE (EndsWith) and last_rows_affected (reading back keys after an insert).
 */
#include <sqlite3.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static int utf16_bytes(const void *p)
{
    const unsigned short *s = p;
    int n = 0;

    if (!s)
        return 0;
    while (s[n])
        n++;
    return n * 2;
}

#define STR8(expr) { const char *p = (const char *)(expr); *plen = p ? (int)strlen(p) : 0; return p; }
#define STR16(expr) { const void *p = (expr); *plen = utf16_bytes(p); return p; }

/* CHARINDEX(needle, haystack[, start]): 1-based character position of needle in haystack, searching from
   character start (SQL Server's CHARINDEX); 0 when missing or needle is empty, NULL for a NULL argument.
   ASCII letters match case-insensitively, as SQLite's LIKE does (the SQL CE default collation ignores case). */
static void charindex(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    const unsigned char *needle = sqlite3_value_text(argv[0]);
    const unsigned char *hay = sqlite3_value_text(argv[1]);
    int start = argc > 2 ? sqlite3_value_int(argv[2]) : 1;
    int n, pos;

    if (!needle || !hay || (argc > 2 && sqlite3_value_type(argv[2]) == SQLITE_NULL))
        return;
    n = (int)strlen((const char *)needle);
    for (pos = 1; n > 0 && *hay; pos++)
    {
        if (pos >= start && sqlite3_strnicmp((const char *)hay, (const char *)needle, n) == 0)
        {
            sqlite3_result_int(ctx, pos);
            return;
        }
        do
            hay++;
        while ((*hay & 0xC0) == 0x80);
    }
    sqlite3_result_int(ctx, 0);
}

/* REVERSE(text): the characters in reverse order (EndsWith compares reversed strings with CHARINDEX). */
static void reverse(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    const unsigned char *s = sqlite3_value_text(argv[0]);
    int n = sqlite3_value_bytes(argv[0]);
    char *r;
    int i, len;

    if (!s)
        return;
    r = sqlite3_malloc(n + 1);
    if (!r)
    {
        sqlite3_result_error_nomem(ctx);
        return;
    }
    for (i = 0; i < n; i += len)
    {
        for (len = 1; i + len < n && (s[i + len] & 0xC0) == 0x80; len++)
            ;
        memcpy(r + n - i - len, s + i, len);
    }
    sqlite3_result_text(ctx, r, n, sqlite3_free);
}

/* last_rows_affected(): rows changed by the connection's last INSERT, UPDATE or DELETE. Always registered: the
   EF6 provider reads back generated keys with it. CHARINDEX and REVERSE follow the connection's extension
   functions flag (on unless the connection string says Flags=NoExtensionFunctions). */
static void last_rows_affected(sqlite3_context *ctx, int argc, sqlite3_value **argv)
{
    sqlite3_result_int(ctx, sqlite3_changes(sqlite3_context_db_handle(ctx)));
}

EXPORT int sqlite3_open_interop(const char *filename, const char *vfsName, int flags, int extFuncs, sqlite3 **ppdb)
{
    int rc = sqlite3_open_v2(filename, ppdb, flags, vfsName);

    if (rc != SQLITE_OK)
    {
        sqlite3_close_v2(*ppdb);
        *ppdb = NULL;
        return rc;
    }
    sqlite3_create_function(*ppdb, "last_rows_affected", 0, SQLITE_UTF8, NULL, last_rows_affected, NULL, NULL);
    if (extFuncs)
    {
        int det = SQLITE_UTF8 | SQLITE_DETERMINISTIC;
        sqlite3_create_function(*ppdb, "CHARINDEX", 2, det, NULL, charindex, NULL, NULL);
        sqlite3_create_function(*ppdb, "CHARINDEX", 3, det, NULL, charindex, NULL, NULL);
        sqlite3_create_function(*ppdb, "REVERSE", 1, det, NULL, reverse, NULL, NULL);
    }
    return SQLITE_OK;
}

/* The UTF-16 connection: the file name still comes as UTF-8; a new database gets UTF-16 encoding. */
EXPORT int sqlite3_open16_interop(const char *filename, const char *vfsName, int flags, int extFuncs, sqlite3 **ppdb)
{
    int rc = sqlite3_open_interop(filename, vfsName, flags, extFuncs, ppdb);

    if (rc == SQLITE_OK)
        sqlite3_exec(*ppdb, "PRAGMA encoding = \"UTF-16\";", NULL, NULL, NULL);
    return rc;
}

EXPORT int sqlite3_close_interop(sqlite3 *db)
{
    return sqlite3_close_v2(db);
}

EXPORT int sqlite3_changes_interop(sqlite3 *db)
{
    return sqlite3_changes(db);
}

/* Returns the byte length of the unparsed rest of the SQL in *plen. */
EXPORT int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int nbytes, sqlite3_stmt **ppstmt, const char **pztail, int *plen)
{
    int rc = sqlite3_prepare_v2(db, sql, nbytes, ppstmt, pztail);

    *plen = *pztail ? (int)strlen(*pztail) : 0;
    return rc;
}

EXPORT int sqlite3_finalize_interop(sqlite3_stmt *stmt)
{
    return sqlite3_finalize(stmt);
}

EXPORT int sqlite3_reset_interop(sqlite3_stmt *stmt)
{
    return sqlite3_reset(stmt);
}

EXPORT int sqlite3_backup_finish_interop(sqlite3_backup *backup)
{
    return sqlite3_backup_finish(backup);
}

EXPORT int sqlite3_blob_close_interop(sqlite3_blob *blob)
{
    return sqlite3_blob_close(blob);
}

EXPORT const char *sqlite3_errmsg_interop(sqlite3 *db, int *plen) STR8(sqlite3_errmsg(db))
EXPORT const char *sqlite3_bind_parameter_name_interop(sqlite3_stmt *stmt, int i, int *plen) STR8(sqlite3_bind_parameter_name(stmt, i))
EXPORT const char *sqlite3_column_name_interop(sqlite3_stmt *stmt, int i, int *plen) STR8(sqlite3_column_name(stmt, i))
EXPORT const void *sqlite3_column_name16_interop(sqlite3_stmt *stmt, int i, int *plen) STR16(sqlite3_column_name16(stmt, i))
EXPORT const char *sqlite3_column_decltype_interop(sqlite3_stmt *stmt, int i, int *plen) STR8(sqlite3_column_decltype(stmt, i))
EXPORT const void *sqlite3_column_decltype16_interop(sqlite3_stmt *stmt, int i, int *plen) STR16(sqlite3_column_decltype16(stmt, i))
EXPORT const char *sqlite3_column_database_name_interop(sqlite3_stmt *stmt, int i, int *plen) STR8(sqlite3_column_database_name(stmt, i))
EXPORT const void *sqlite3_column_database_name16_interop(sqlite3_stmt *stmt, int i, int *plen) STR16(sqlite3_column_database_name16(stmt, i))
EXPORT const char *sqlite3_column_table_name_interop(sqlite3_stmt *stmt, int i, int *plen) STR8(sqlite3_column_table_name(stmt, i))
EXPORT const void *sqlite3_column_table_name16_interop(sqlite3_stmt *stmt, int i, int *plen) STR16(sqlite3_column_table_name16(stmt, i))
EXPORT const char *sqlite3_column_origin_name_interop(sqlite3_stmt *stmt, int i, int *plen) STR8(sqlite3_column_origin_name(stmt, i))
EXPORT const void *sqlite3_column_origin_name16_interop(sqlite3_stmt *stmt, int i, int *plen) STR16(sqlite3_column_origin_name16(stmt, i))

/* Column and value text: the length is the value's byte count (it may hold NULs). */
EXPORT const unsigned char *sqlite3_column_text_interop(sqlite3_stmt *stmt, int i, int *plen)
{
    const unsigned char *p = sqlite3_column_text(stmt, i);

    *plen = sqlite3_column_bytes(stmt, i);
    return p;
}

EXPORT const void *sqlite3_column_text16_interop(sqlite3_stmt *stmt, int i, int *plen)
{
    const void *p = sqlite3_column_text16(stmt, i);

    *plen = sqlite3_column_bytes16(stmt, i);
    return p;
}

EXPORT const unsigned char *sqlite3_value_text_interop(sqlite3_value *val, int *plen)
{
    const unsigned char *p = sqlite3_value_text(val);

    *plen = sqlite3_value_bytes(val);
    return p;
}

EXPORT const void *sqlite3_value_text16_interop(sqlite3_value *val, int *plen)
{
    const void *p = sqlite3_value_text16(val);

    *plen = sqlite3_value_bytes16(val);
    return p;
}

EXPORT int sqlite3_table_column_metadata_interop(sqlite3 *db, const char *zDbName, const char *zTableName, const char *zColumnName,
    const char **pzDataType, const char **pzCollSeq, int *pNotNull, int *pPrimaryKey, int *pAutoinc, int *pdtlen, int *pcslen)
{
    int rc = sqlite3_table_column_metadata(db, zDbName, zTableName, zColumnName, pzDataType, pzCollSeq, pNotNull, pPrimaryKey, pAutoinc);

    *pdtlen = rc == SQLITE_OK && *pzDataType ? (int)strlen(*pzDataType) : 0;
    *pcslen = rc == SQLITE_OK && *pzCollSeq ? (int)strlen(*pzCollSeq) : 0;
    return rc;
}

/* Sort order, conflict option (0 none, 2 abort for a unique index) and collation of a column of an index. */
EXPORT int sqlite3_index_column_info_interop(sqlite3 *db, const char *zDb, const char *zIndexName, const char *zColumnName,
    int *sortOrder, int *onError, const char **pzColl, int *plen)
{
    static __thread char coll[256];
    sqlite3_stmt *stmt;
    int rc = sqlite3_prepare_v2(db,
        "SELECT x.\"desc\", x.coll, (SELECT l.\"unique\" FROM pragma_table_list AS t, pragma_index_list(t.name, ?1) AS l"
        " WHERE t.schema = ?1 AND l.name = ?2) FROM pragma_index_xinfo(?2, ?1) AS x WHERE x.name = ?3 AND x.key",
        -1, &stmt, NULL);

    if (rc != SQLITE_OK)
        return rc;
    sqlite3_bind_text(stmt, 1, zDb ? zDb : "main", -1, SQLITE_STATIC);
    sqlite3_bind_text(stmt, 2, zIndexName, -1, SQLITE_STATIC);
    sqlite3_bind_text(stmt, 3, zColumnName, -1, SQLITE_STATIC);
    rc = sqlite3_step(stmt);
    if (rc == SQLITE_ROW)
    {
        *sortOrder = sqlite3_column_int(stmt, 0);
        sqlite3_snprintf(sizeof coll, coll, "%s", (const char *)sqlite3_column_text(stmt, 1));
        *onError = sqlite3_column_int(stmt, 2) ? 2 : 0;
        *pzColl = coll;
        *plen = (int)strlen(coll);
        rc = SQLITE_OK;
    }
    else if (rc == SQLITE_DONE)
        rc = SQLITE_ERROR;
    sqlite3_finalize(stmt);
    return rc;
}

/* The statement cursors behind a table are internal to SQLite: no cursor (-1) and no row id, which the
   managed key reader takes as "row id unknown". */
EXPORT int sqlite3_table_cursor_interop(sqlite3_stmt *stmt, int iDb, int tableRootPage)
{
    return -1;
}

EXPORT int sqlite3_cursor_rowid_interop(sqlite3_stmt *stmt, int cursor, sqlite3_int64 *prowid)
{
    return SQLITE_ERROR;
}

/* User functions: needCollSeq is not honoured, so a function sees the binary collation (below). */
EXPORT int sqlite3_create_function_interop(sqlite3 *db, const char *zFunctionName, int nArg, int eTextRep, void *pvUser,
    void (*func)(sqlite3_context *, int, sqlite3_value **), void (*funcstep)(sqlite3_context *, int, sqlite3_value **),
    void (*funcfinal)(sqlite3_context *), int needCollSeq)
{
    return sqlite3_create_function(db, zFunctionName, nArg, eTextRep, pvUser, func, funcstep, funcfinal);
}

EXPORT const char *sqlite3_context_collseq_interop(sqlite3_context *ctx, int *ptype, int *enc, int *plen)
{
    *ptype = 0;
    *enc = 0;
    *plen = 0;
    return NULL;
}

EXPORT int sqlite3_context_collcompare_interop(sqlite3_context *ctx, const void *p1, int p1len, const void *p2, int p2len)
{
    int c = memcmp(p1, p2, p1len < p2len ? p1len : p2len);

    return c ? c : p1len - p2len;
}

EXPORT int sqlite3_malloc_size_interop(void *p)
{
    return (int)sqlite3_msize(p);
}

EXPORT const char *interop_libversion(void)
{
    return "1.0.111.0";
}

EXPORT const char *interop_sourceid(void)
{
    return "stand-in over the system libsqlite3";
}

EXPORT int interop_compileoption_used(const char *zOptName)
{
    return 0;
}

EXPORT const char *interop_compileoption_get(int n)
{
    return NULL;
}

/* No encryption: a password makes opening fail. */
EXPORT int sqlite3_key(sqlite3 *db, const void *pKey, int nKey)
{
    return SQLITE_ERROR;
}

EXPORT int sqlite3_rekey(sqlite3 *db, const void *pKey, int nKey)
{
    return SQLITE_ERROR;
}

/* Windows-only calls. */
EXPORT int sqlite3_win32_set_directory(unsigned long type, void *zValue)
{
    return SQLITE_ERROR;
}

EXPORT int sqlite3_win32_reset_heap(void)
{
    return SQLITE_ERROR;
}

EXPORT int sqlite3_win32_compact_heap(unsigned int *pnLargest)
{
    *pnLargest = 0;
    return SQLITE_ERROR;
}

/* A virtual table module: SQLite keeps the module pointer while the connection lives, so the copy is kept
   (not freed by sqlite3_dispose_module). */
EXPORT sqlite3_module *sqlite3_create_disposable_module(sqlite3 *db, const char *zName, const sqlite3_module *p, void *pClientData,
    void (*xDestroy)(void *))
{
    sqlite3_module *copy = sqlite3_malloc(sizeof *copy);

    if (!copy)
        return NULL;
    *copy = *p;
    if (sqlite3_create_module_v2(db, zName, copy, pClientData, xDestroy) != SQLITE_OK)
    {
        sqlite3_free(copy);
        return NULL;
    }
    return copy;
}

EXPORT void sqlite3_dispose_module(sqlite3_module *pModule)
{
}
