/*
 * Declares callbacks that an implementer receives for setting, zero and input-box responses, with
 * no call order defined.
 */
using JalmeLio._Module.Entitiies;
using static JalmeLio._Module.Entitiies.Monitor;
using System;

namespace JalmeLio._View
{
    public interface MonitorSettingRespond
    {
        void settingRespond(Setting setting, int dp);
        void zeroRespond(Setting setting, Monitor origin);
        void inputBoxRespond(String resAPI);
    }
}
