// Stand-in for Android.Database.ICursor of Mono.Android: rows a content query returned.
using System;

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int GetColumnIndex(string columnName);
        bool MoveToFirst();
        string GetString(int columnIndex);
        void Close();
    }
}
