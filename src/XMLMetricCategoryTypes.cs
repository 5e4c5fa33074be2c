/// <summary>
/// Metric category codes, with the last value giving the count of two categories.
/// </summary>
public enum XMLMetricCategoryTypes {
  XML_METRIC_CATEGORY_REALTIME = 0,
  XML_METRIC_CATEGORY_TRACE = 1,
  XML_METRIC_NUM_CATEGORY_TYPES = 2
}
