/*
 * Stand-in for the native reporting engine cmll11.dll that the reporting wrapper
 * evrilix.ListLabel11 (004) drives through P/Invoke. The engine itself cannot be had; this plain
 * C library (libcmll11.so) offers the entry points the wrapper reaches when the program prints
 * or designs a report, under undecorated names (evrilix.ListLabel11.dll.config maps the
 * decorated Windows names such as _LlJobOpen@4 onto them).
 *
 * It renders nothing. A print run (LlPrintWithBoxStart .. LlPrintEnd) writes what the program
 * gave it to a plain text file, one line per entry:
 *     Project<TAB><project file as given>
 *     Variables<TAB>name=value<TAB>...      at every LlPrint (a page), the variables defined
 *     Row<TAB>n<TAB>name=value<TAB>...      at every LlPrintFields (a table line), the fields
 * Tabs, line breaks and backslashes inside names and values are written as \t \n \r \\.
 * The file is <dir>/<project file name without extension>.txt, where <dir> is the job's preview
 * temp path (LlPreviewSetTempPath) if one was set, else the project file's folder; backslashes
 * in paths count as separators, as on Windows. The project file itself is not read: every
 * variable and field counts as used. The designer (LlDefineLayout) and the file dialog return
 * at once, leaving the file name as given.
 *
 * Return codes: 0 or more is success; -1 means an unknown job handle or an output file that
 * cannot be written. LlPrint and LlPrintFields never ask to be called again (-998).
 * Calls may come from any thread (the wrapper closes jobs in its finalizer); one lock guards all.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
	char *name;
	char *value;
} entry;

typedef struct {
	entry *items;
	int count, cap;
} table;

typedef struct {
	int open;
	int *option_keys, *option_values;
	int option_count, option_cap;
	table variables, fields;
	char *temp_path;
	char *project;
	int printing;
	int rows;
	char *out;
	size_t out_len, out_cap;
} job;

static job **jobs;
static int job_count;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static int debug_flags;

/* A job handle is its slot number plus 1; a closed job's slot is used again. */
static job *get_job(int h)
{
	if (h < 1 || h > job_count || !jobs[h - 1]->open)
		return NULL;
	return jobs[h - 1];
}

static char *dup_str(const char *s)
{
	return strdup(s ? s : "");
}

static void table_clear(table *t)
{
	for (int i = 0; i < t->count; i++) {
		free(t->items[i].name);
		free(t->items[i].value);
	}
	t->count = 0;
}

/* A name defined again keeps its place and takes the new value; the field type is not kept. */
static void table_set(table *t, const char *name, const char *value)
{
	for (int i = 0; i < t->count; i++)
		if (strcmp(t->items[i].name, name) == 0) {
			free(t->items[i].value);
			t->items[i].value = dup_str(value);
			return;
		}
	if (t->count == t->cap) {
		t->cap = t->cap ? t->cap * 2 : 16;
		t->items = realloc(t->items, t->cap * sizeof(entry));
	}
	t->items[t->count].name = dup_str(name);
	t->items[t->count].value = dup_str(value);
	t->count++;
}

static void out_add(job *j, const char *s, size_t n)
{
	if (j->out_len + n + 1 > j->out_cap) {
		while (j->out_len + n + 1 > j->out_cap)
			j->out_cap = j->out_cap ? j->out_cap * 2 : 4096;
		j->out = realloc(j->out, j->out_cap);
	}
	memcpy(j->out + j->out_len, s, n);
	j->out_len += n;
	j->out[j->out_len] = 0;
}

static void out_str(job *j, const char *s)
{
	out_add(j, s, strlen(s));
}

static void out_escaped(job *j, const char *s)
{
	for (; *s; s++) {
		switch (*s) {
		case '\\': out_str(j, "\\\\"); break;
		case '\t': out_str(j, "\\t"); break;
		case '\n': out_str(j, "\\n"); break;
		case '\r': out_str(j, "\\r"); break;
		default: out_add(j, s, 1);
		}
	}
}

static void out_table(job *j, const table *t)
{
	for (int i = 0; i < t->count; i++) {
		out_str(j, "\t");
		out_escaped(j, t->items[i].name);
		out_str(j, "=");
		out_escaped(j, t->items[i].value);
	}
	out_str(j, "\n");
}

static void job_free(job *j)
{
	table_clear(&j->variables);
	table_clear(&j->fields);
	free(j->variables.items);
	free(j->fields.items);
	free(j->option_keys);
	free(j->option_values);
	free(j->temp_path);
	free(j->project);
	free(j->out);
	memset(j, 0, sizeof(*j));
}

static char *to_slashes(const char *s)
{
	char *r = dup_str(s);
	for (char *p = r; *p; p++)
		if (*p == '\\')
			*p = '/';
	return r;
}

/* <temp path or project folder>/<project name without extension>.txt */
static char *output_path(const job *j)
{
	char *project = to_slashes(j->project);
	char *slash = strrchr(project, '/');
	char *name = slash ? slash + 1 : project;
	char *dot = strrchr(name, '.');
	if (dot)
		*dot = 0;
	const char *dir;
	char *temp = NULL;
	if (j->temp_path && *j->temp_path)
		dir = temp = to_slashes(j->temp_path);
	else if (slash == project)
		dir = "";
	else if (slash) {
		*slash = 0;
		dir = project;
	} else
		dir = ".";
	size_t dl = strlen(dir), n = dl + strlen(name) + 6;
	char *path = malloc(n);
	snprintf(path, n, "%s%s%s.txt", dir, (dl && dir[dl - 1] == '/') ? "" : "/", name);
	free(temp);
	free(project);
	return path;
}

/* ---- jobs and options ---- */

void LlSetDebug(int nOnOff)
{
	pthread_mutex_lock(&lock);
	debug_flags = nOnOff;
	pthread_mutex_unlock(&lock);
}

int LlJobOpen(int nLanguage)
{
	int i;
	pthread_mutex_lock(&lock);
	for (i = 0; i < job_count && jobs[i]->open; i++)
		;
	if (i == job_count) {
		jobs = realloc(jobs, ++job_count * sizeof(job *));
		jobs[i] = calloc(1, sizeof(job));
	}
	jobs[i]->open = 1;
	pthread_mutex_unlock(&lock);
	return i + 1;
}

void LlJobClose(int hJob)
{
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j)
		job_free(j);
	pthread_mutex_unlock(&lock);
}

void LlSetDlgboxMode(int nMode)
{
	/* There are no dialogs to style. */
}

int LlSetNotificationCallback(int hJob, void *callback)
{
	/* The stand-in never calls back. */
	return 0;
}

/* Options are kept per job by number; with no job open (-1) the call is accepted and dropped. */
int LlSetOption(int hJob, int nMode, int nValue)
{
	int r = 0;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		int i;
		for (i = 0; i < j->option_count && j->option_keys[i] != nMode; i++)
			;
		if (i == j->option_count) {
			if (j->option_count == j->option_cap) {
				j->option_cap = j->option_cap ? j->option_cap * 2 : 32;
				j->option_keys = realloc(j->option_keys, j->option_cap * sizeof(int));
				j->option_values = realloc(j->option_values, j->option_cap * sizeof(int));
			}
			j->option_keys[i] = nMode;
			j->option_count++;
		}
		j->option_values[i] = nValue;
	} else if (hJob != -1)
		r = -1;
	pthread_mutex_unlock(&lock);
	return r;
}

int LlGetOption(int hJob, int nMode)
{
	int r = 0;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j)
		for (int i = 0; i < j->option_count; i++)
			if (j->option_keys[i] == nMode)
				r = j->option_values[i];
	pthread_mutex_unlock(&lock);
	return r;
}

int LlSetOptionStringA(int hJob, int nIndex, const char *pszBuffer)
{
	pthread_mutex_lock(&lock);
	int r = get_job(hJob) ? 0 : -1;
	pthread_mutex_unlock(&lock);
	return r;
}

int LlGetUsedIdentifiersA(int hJob, const char *pszProjectName, char *pszBuffer, int nBufSize)
{
	/* No list: every name counts as used. */
	if (pszBuffer && nBufSize > 0)
		pszBuffer[0] = 0;
	return 0;
}

/* ---- variables and fields ---- */

static void define_start(int hJob, int fields)
{
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j)
		table_clear(fields ? &j->fields : &j->variables);
	pthread_mutex_unlock(&lock);
}

static int define(int hJob, int fields, const char *name, const char *contents)
{
	int r = -1;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		table_set(fields ? &j->fields : &j->variables, name ? name : "", contents);
		r = 0;
	}
	pthread_mutex_unlock(&lock);
	return r;
}

void LlDefineVariableStart(int hJob) { define_start(hJob, 0); }
void LlDefineFieldStart(int hJob) { define_start(hJob, 1); }

void LlDefineChartFieldStart(int hJob)
{
	/* Chart fields are not recorded. */
}

int LlDefineVariableExtA(int hJob, const char *name, const char *contents, int type, int reserved)
{
	return define(hJob, 0, name, contents);
}

int LlDefineFieldExtA(int hJob, const char *name, const char *contents, int type, int reserved)
{
	return define(hJob, 1, name, contents);
}

int LlPrintIsVariableUsedA(int hJob, const char *name) { return 1; }
int LlPrintIsFieldUsedA(int hJob, const char *name) { return 1; }

/* ---- printing ---- */

int LlPrintWithBoxStartA(int hJob, int nObjType, const char *pszObjName, int nPrintOptions,
	int nBoxType, void *hWnd, const char *pszTitle)
{
	int r = -1;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		free(j->project);
		j->project = dup_str(pszObjName);
		j->out_len = 0;
		j->rows = 0;
		j->printing = 1;
		out_str(j, "Project\t");
		out_escaped(j, j->project);
		out_str(j, "\n");
		r = 0;
	}
	pthread_mutex_unlock(&lock);
	return r;
}

int LlPrintGetPrinterInfoA(int hJob, char *pszPrn, int nPrnLen, char *pszPort, int nPortLen)
{
	/* No printer: the buffers keep what the caller put in. */
	return 0;
}

int LlPreviewSetTempPathA(int hJob, const char *pszPath)
{
	int r = -1;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		free(j->temp_path);
		j->temp_path = dup_str(pszPath);
		r = 0;
	}
	pthread_mutex_unlock(&lock);
	return r;
}

int LlPrintSetBoxTextA(int hJob, const char *szText, int nPercentage)
{
	return 0;
}

int LlPrint(int hJob)
{
	int r = -1;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		if (j->printing) {
			out_str(j, "Variables");
			out_table(j, &j->variables);
		}
		r = 0;
	}
	pthread_mutex_unlock(&lock);
	return r;
}

int LlPrintFields(int hJob)
{
	int r = -1;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		if (j->printing) {
			char n[16];
			snprintf(n, sizeof n, "Row\t%d", ++j->rows);
			out_str(j, n);
			out_table(j, &j->fields);
		}
		r = 0;
	}
	pthread_mutex_unlock(&lock);
	return r;
}

int LlPrintFieldsEnd(int hJob)
{
	return 0;
}

int LlPrintEnd(int hJob, int nPages)
{
	int r = -1;
	pthread_mutex_lock(&lock);
	job *j = get_job(hJob);
	if (j) {
		r = 0;
		if (j->printing) {
			char *path = output_path(j);
			FILE *f = fopen(path, "wb");
			if (!f)
				r = -1;
			else {
				if (fwrite(j->out, 1, j->out_len, f) != j->out_len)
					r = -1;
				if (fclose(f) != 0)
					r = -1;
			}
			if (debug_flags)
				fprintf(stderr, "cmll11 stand-in: job %d wrote %s (%d rows)\n", hJob, path, j->rows);
			free(path);
			j->printing = 0;
		}
	}
	pthread_mutex_unlock(&lock);
	return r;
}

int LlPreviewDisplayA(int hJob, const char *pszObjName, const char *pszPath, void *hWnd)
{
	/* No viewer window: the text file written at LlPrintEnd is the result. */
	return 0;
}

int LlPreviewDeleteFilesA(int hJob, const char *pszObjName, const char *pszPath)
{
	/* The stand-in keeps no preview storage besides its text file, which stays. */
	return 0;
}

/* ---- designer ---- */

int LlSelectFileDlgTitleExA(int hJob, void *hWnd, const char *pszTitle, int nObjType,
	char *pszObjName, int nBufSize, int pReserved)
{
	/* No dialog: the pre-filled file name stands. */
	return 0;
}

int LlDefineLayoutA(int hJob, void *hWnd, const char *pszTitle, int nObjType, const char *pszObjName)
{
	/* No designer is available; the call returns at once. */
	return 0;
}
