/*
 * jetodbc: stand-in for the MS Access (Jet) ODBC driver the module was written for.
 *
 * A small ODBC driver that unixODBC loads in place of the real one. It loads MariaDB Connector/ODBC
 * (path MAODBC, given when it is built) and hands every call on unchanged, except that SQLExecDirectW and
 * SQLPrepareW rewrite the two pieces of Jet syntax MariaDB lacks, outside string literals:
 *   [name]  ->  `name`      (bracketed names, such as [1].M218)
 *   &       ->  ||          (string concatenation; the server runs with PIPES_AS_CONCAT)
 * Only the W functions are exported: with both, the driver manager would take the A ones.
 *
 * Build: gcc -shared -fPIC -DMAODBC='"/path/to/libmaodbc.so"' -o libjetodbc.so jetodbc.c -ldl
 */
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <sql.h>
#include <sqlext.h>
#include <sqlucode.h>

static void *echt(const char *naam)
{
    static void *lib;
    void *p;
    if (!lib && !(lib = dlopen(MAODBC, RTLD_NOW | RTLD_LOCAL))) {
        fprintf(stderr, "jetodbc: %s\n", dlerror());
        abort();
    }
    if (!(p = dlsym(lib, naam))) {
        fprintf(stderr, "jetodbc: %s\n", dlerror());
        abort();
    }
    return p;
}

#define FWD(naam, params, args) \
    SQLRETURN SQL_API naam params \
    { \
        static SQLRETURN (SQL_API *f) params; \
        if (!f) \
            f = (SQLRETURN (SQL_API *) params) echt(#naam); \
        return f args; \
    }

FWD(SQLAllocHandle, (SQLSMALLINT HandleType, SQLHANDLE InputHandle, SQLHANDLE *OutputHandle),
    (HandleType, InputHandle, OutputHandle))
FWD(SQLBindCol, (SQLHSTMT StatementHandle, SQLUSMALLINT ColumnNumber, SQLSMALLINT TargetType, SQLPOINTER TargetValue, SQLLEN BufferLength, SQLLEN *StrLen_or_Ind),
    (StatementHandle, ColumnNumber, TargetType, TargetValue, BufferLength, StrLen_or_Ind))
FWD(SQLBindParameter, (SQLHSTMT hstmt, SQLUSMALLINT ipar, SQLSMALLINT fParamType, SQLSMALLINT fCType, SQLSMALLINT fSqlType, SQLULEN cbColDef, SQLSMALLINT ibScale, SQLPOINTER rgbValue, SQLLEN cbValueMax, SQLLEN *pcbValue),
    (hstmt, ipar, fParamType, fCType, fSqlType, cbColDef, ibScale, rgbValue, cbValueMax, pcbValue))
FWD(SQLCancel, (SQLHSTMT StatementHandle),
    (StatementHandle))
FWD(SQLCloseCursor, (SQLHSTMT StatementHandle),
    (StatementHandle))
FWD(SQLColAttributeW, (SQLHSTMT hstmt, SQLUSMALLINT iCol, SQLUSMALLINT iField, SQLPOINTER pCharAttr, SQLSMALLINT cbCharAttrMax, SQLSMALLINT *pcbCharAttr, SQLLEN *pNumAttr),
    (hstmt, iCol, iField, pCharAttr, cbCharAttrMax, pcbCharAttr, pNumAttr))
FWD(SQLColumnsW, (SQLHSTMT hstmt, SQLWCHAR *szCatalogName, SQLSMALLINT cbCatalogName, SQLWCHAR *szSchemaName, SQLSMALLINT cbSchemaName, SQLWCHAR *szTableName, SQLSMALLINT cbTableName, SQLWCHAR *szColumnName, SQLSMALLINT cbColumnName),
    (hstmt, szCatalogName, cbCatalogName, szSchemaName, cbSchemaName, szTableName, cbTableName, szColumnName, cbColumnName))
FWD(SQLConnectW, (SQLHDBC hdbc, SQLWCHAR *szDSN, SQLSMALLINT cbDSN, SQLWCHAR *szUID, SQLSMALLINT cbUID, SQLWCHAR *szAuthStr, SQLSMALLINT cbAuthStr),
    (hdbc, szDSN, cbDSN, szUID, cbUID, szAuthStr, cbAuthStr))
FWD(SQLDisconnect, (SQLHDBC ConnectionHandle),
    (ConnectionHandle))
FWD(SQLDriverConnectW, (SQLHDBC hdbc, SQLHWND hwnd, SQLWCHAR *szConnStrIn, SQLSMALLINT cbConnStrIn, SQLWCHAR *szConnStrOut, SQLSMALLINT cbConnStrOutMax, SQLSMALLINT *pcbConnStrOut, SQLUSMALLINT fDriverCompletion),
    (hdbc, hwnd, szConnStrIn, cbConnStrIn, szConnStrOut, cbConnStrOutMax, pcbConnStrOut, fDriverCompletion))
FWD(SQLEndTran, (SQLSMALLINT HandleType, SQLHANDLE Handle, SQLSMALLINT CompletionType),
    (HandleType, Handle, CompletionType))
FWD(SQLExecute, (SQLHSTMT StatementHandle),
    (StatementHandle))
FWD(SQLFetch, (SQLHSTMT StatementHandle),
    (StatementHandle))
FWD(SQLFreeHandle, (SQLSMALLINT HandleType, SQLHANDLE Handle),
    (HandleType, Handle))
FWD(SQLFreeStmt, (SQLHSTMT StatementHandle, SQLUSMALLINT Option),
    (StatementHandle, Option))
FWD(SQLGetConnectAttrW, (SQLHDBC hdbc, SQLINTEGER fAttribute, SQLPOINTER rgbValue, SQLINTEGER cbValueMax, SQLINTEGER *pcbValue),
    (hdbc, fAttribute, rgbValue, cbValueMax, pcbValue))
FWD(SQLGetData, (SQLHSTMT StatementHandle, SQLUSMALLINT ColumnNumber, SQLSMALLINT TargetType, SQLPOINTER TargetValue, SQLLEN BufferLength, SQLLEN *StrLen_or_Ind),
    (StatementHandle, ColumnNumber, TargetType, TargetValue, BufferLength, StrLen_or_Ind))
FWD(SQLGetDescFieldW, (SQLHDESC hdesc, SQLSMALLINT iRecord, SQLSMALLINT iField, SQLPOINTER rgbValue, SQLINTEGER cbValueMax, SQLINTEGER *pcbValue),
    (hdesc, iRecord, iField, rgbValue, cbValueMax, pcbValue))
FWD(SQLGetDiagFieldW, (SQLSMALLINT fHandleType, SQLHANDLE handle, SQLSMALLINT iRecord, SQLSMALLINT fDiagField, SQLPOINTER rgbDiagInfo, SQLSMALLINT cbDiagInfoMax, SQLSMALLINT *pcbDiagInfo),
    (fHandleType, handle, iRecord, fDiagField, rgbDiagInfo, cbDiagInfoMax, pcbDiagInfo))
FWD(SQLGetDiagRecW, (SQLSMALLINT fHandleType, SQLHANDLE handle, SQLSMALLINT iRecord, SQLWCHAR *szSqlState, SQLINTEGER *pfNativeError, SQLWCHAR *szErrorMsg, SQLSMALLINT cbErrorMsgMax, SQLSMALLINT *pcbErrorMsg),
    (fHandleType, handle, iRecord, szSqlState, pfNativeError, szErrorMsg, cbErrorMsgMax, pcbErrorMsg))
FWD(SQLGetFunctions, (SQLHDBC ConnectionHandle, SQLUSMALLINT FunctionId, SQLUSMALLINT *Supported),
    (ConnectionHandle, FunctionId, Supported))
FWD(SQLGetInfoW, (SQLHDBC hdbc, SQLUSMALLINT fInfoType, SQLPOINTER rgbInfoValue, SQLSMALLINT cbInfoValueMax, SQLSMALLINT *pcbInfoValue),
    (hdbc, fInfoType, rgbInfoValue, cbInfoValueMax, pcbInfoValue))
FWD(SQLGetStmtAttrW, (SQLHSTMT hstmt, SQLINTEGER fAttribute, SQLPOINTER rgbValue, SQLINTEGER cbValueMax, SQLINTEGER *pcbValue),
    (hstmt, fAttribute, rgbValue, cbValueMax, pcbValue))
FWD(SQLGetTypeInfo, (SQLHSTMT StatementHandle, SQLSMALLINT DataType),
    (StatementHandle, DataType))
FWD(SQLMoreResults, (SQLHSTMT hstmt),
    (hstmt))
FWD(SQLNumResultCols, (SQLHSTMT StatementHandle, SQLSMALLINT *ColumnCount),
    (StatementHandle, ColumnCount))
FWD(SQLPrimaryKeysW, (SQLHSTMT hstmt, SQLWCHAR *szCatalogName, SQLSMALLINT cbCatalogName, SQLWCHAR *szSchemaName, SQLSMALLINT cbSchemaName, SQLWCHAR *szTableName, SQLSMALLINT cbTableName),
    (hstmt, szCatalogName, cbCatalogName, szSchemaName, cbSchemaName, szTableName, cbTableName))
FWD(SQLRowCount, (SQLHSTMT StatementHandle, SQLLEN *RowCount),
    (StatementHandle, RowCount))
FWD(SQLSetConnectAttrW, (SQLHDBC hdbc, SQLINTEGER fAttribute, SQLPOINTER rgbValue, SQLINTEGER cbValue),
    (hdbc, fAttribute, rgbValue, cbValue))
FWD(SQLSetDescFieldW, (SQLHDESC DescriptorHandle, SQLSMALLINT RecNumber, SQLSMALLINT FieldIdentifier, SQLPOINTER Value, SQLINTEGER BufferLength),
    (DescriptorHandle, RecNumber, FieldIdentifier, Value, BufferLength))
FWD(SQLSetEnvAttr, (SQLHENV EnvironmentHandle, SQLINTEGER Attribute, SQLPOINTER Value, SQLINTEGER StringLength),
    (EnvironmentHandle, Attribute, Value, StringLength))
FWD(SQLSetStmtAttrW, (SQLHSTMT hstmt, SQLINTEGER fAttribute, SQLPOINTER rgbValue, SQLINTEGER cbValueMax),
    (hstmt, fAttribute, rgbValue, cbValueMax))
FWD(SQLStatisticsW, (SQLHSTMT hstmt, SQLWCHAR *szCatalogName, SQLSMALLINT cbCatalogName, SQLWCHAR *szSchemaName, SQLSMALLINT cbSchemaName, SQLWCHAR *szTableName, SQLSMALLINT cbTableName, SQLUSMALLINT fUnique, SQLUSMALLINT fAccuracy),
    (hstmt, szCatalogName, cbCatalogName, szSchemaName, cbSchemaName, szTableName, cbTableName, fUnique, fAccuracy))
FWD(SQLTablesW, (SQLHSTMT hstmt, SQLWCHAR *szCatalogName, SQLSMALLINT cbCatalogName, SQLWCHAR *szSchemaName, SQLSMALLINT cbSchemaName, SQLWCHAR *szTableName, SQLSMALLINT cbTableName, SQLWCHAR *szTableType, SQLSMALLINT cbTableType),
    (hstmt, szCatalogName, cbCatalogName, szSchemaName, cbSchemaName, szTableName, cbTableName, szTableType, cbTableType))

/* Returns a new statement in Jet-free syntax; *lengte gets its length in characters. */
static SQLWCHAR *vertaal(const SQLWCHAR *in, SQLINTEGER n, SQLINTEGER *lengte)
{
    SQLINTEGER i, j = 0;
    SQLWCHAR quote = 0;
    SQLWCHAR *uit;
    if (n == SQL_NTS)
        for (n = 0; in[n]; n++)
            ;
    uit = malloc((2 * n + 1) * sizeof(SQLWCHAR));
    for (i = 0; i < n; i++) {
        SQLWCHAR c = in[i];
        if (quote) {
            if (c == quote)
                quote = 0;
        } else if (c == '\'' || c == '"') {
            quote = c;
        } else if (c == '[' || c == ']') {
            c = '`';
        } else if (c == '&') {
            uit[j++] = '|';
            c = '|';
        }
        uit[j++] = c;
    }
    uit[j] = 0;
    *lengte = j;
    return uit;
}

/* Hands the translated statement on to the real driver's function naam. */
static SQLRETURN vertaald(const char *naam, SQLHSTMT hstmt, SQLWCHAR *szSqlStr, SQLINTEGER cbSqlStr)
{
    SQLRETURN (SQL_API *f)(SQLHSTMT, SQLWCHAR *, SQLINTEGER) = (SQLRETURN (SQL_API *)(SQLHSTMT, SQLWCHAR *, SQLINTEGER)) echt(naam);
    SQLINTEGER n;
    SQLWCHAR *sql = vertaal(szSqlStr, cbSqlStr, &n);
    SQLRETURN rc = f(hstmt, sql, n);
    free(sql);
    return rc;
}

SQLRETURN SQL_API SQLExecDirectW(SQLHSTMT hstmt, SQLWCHAR *szSqlStr, SQLINTEGER cbSqlStr)
{
    return vertaald("SQLExecDirectW", hstmt, szSqlStr, cbSqlStr);
}

SQLRETURN SQL_API SQLPrepareW(SQLHSTMT hstmt, SQLWCHAR *szSqlStr, SQLINTEGER cbSqlStr)
{
    return vertaald("SQLPrepareW", hstmt, szSqlStr, cbSqlStr);
}
