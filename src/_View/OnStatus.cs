/*
 * Declares one callback through which an implementer receives current status data.
 */
using JalmeLio._Module.Entitiies;

namespace JalmeLio._View
{
    public interface OnStatus
    {
        void currentStatus(CurrentDataEntity current);
    }
}
