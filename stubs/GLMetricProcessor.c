/* Stand-in for the native GLMetricProcessor library, which can't be had here: just enough of it
   for the C# binding to run. Every renderer knows the same fixed trace metrics. */
#include <stdlib.h>
#include <string.h>

typedef void (*ArgumentNullCallback)(const char *message, const char *paramName);
static ArgumentNullCallback argumentNull;

typedef struct { const char *name; } GLMetric;
typedef struct { char unused; } GLHWCounter;
typedef struct GLCounter { GLHWCounter *hwCounter; struct GLCounter *next; } GLCounter;
typedef struct { GLCounter *first; } GLCounterList;
typedef struct { GLCounterList *current; } GLMetricsProcessor;

static GLMetric traceMetrics[] = {
  {"% Shaders Busy"}, {"% Texture Fetch Stall"}, {"% Vertex Fetch Stall"}, {"Clocks / Second"}
};

void SWIGRegisterExceptionArgumentCallbacks_GLMetricProcessor(ArgumentNullCallback callback) {
  argumentNull = callback;
}

void *new_GLMetricsProcessor__SWIG_0(void) {
  return calloc(1, sizeof(GLMetricsProcessor));
}

void *new_GLMetricsProcessor__SWIG_1(const char *renderString, const char *targetType) {
  if (!renderString || !targetType) {
    argumentNull("null string", NULL);
    return NULL;
  }
  return new_GLMetricsProcessor__SWIG_0();
}

void *new_GLMetricsProcessor__SWIG_2(const char *renderString) {
  return new_GLMetricsProcessor__SWIG_1(renderString, "");
}

void delete_GLMetricsProcessor(GLMetricsProcessor *processor) {
  free(processor);
}

void *GLMetricsProcessor_FindGLTraceMetric(GLMetricsProcessor *processor, const char *name) {
  if (!name) {
    argumentNull("null string", NULL);
    return NULL;
  }
  for (size_t i = 0; i < sizeof traceMetrics / sizeof traceMetrics[0]; i++)
    if (strcmp(traceMetrics[i].name, name) == 0) return &traceMetrics[i];
  return NULL;
}

void *new_GLHWCounter(void) {
  return calloc(1, sizeof(GLHWCounter));
}

void *new_GLCounterList(void) {
  return calloc(1, sizeof(GLCounterList));
}

void GLCounterList_Add(GLCounterList *list, GLHWCounter *hwCounter) {
  GLCounter *counter = malloc(sizeof(GLCounter));
  counter->hwCounter = hwCounter;
  counter->next = list->first;
  list->first = counter;
}

void GLMetricsProcessor_SetCurrentGLCounterList(GLMetricsProcessor *processor, GLCounterList *list) {
  if (!list) {
    argumentNull("GLCounterList const & type is null", NULL);
    return;
  }
  processor->current = list;
}

void *GLMetricsProcessor_FindGLCounter(GLMetricsProcessor *processor, GLHWCounter *hwCounter) {
  for (GLCounter *c = processor->current ? processor->current->first : NULL; c; c = c->next)
    if (c->hwCounter == hwCounter) return c;
  return NULL;
}
