// A component whose 3D model file was not found.
internal sealed class MissingComponentRecord {

    // Reference, Part name, Model path
    readonly string _ComponentName;
    readonly string _ComponentPartName;
    readonly string _Path;

    /// <summary>
    /// Arguments are stored as given; null values are not checked.
    /// </summary>
    public MissingComponentRecord(string component_name, string component_part_name, string path) {
        _ComponentName = component_name;
        _ComponentPartName = component_part_name;
        _Path = path;
    }

    // Reference
    public string ComponentName() {
        return _ComponentName;
    }
    // Part name
    public string FootprintName() {
        return _ComponentPartName;
    }
    // Model path
    public string FileName() {
        return _Path;
    }
}

// For 3D model
internal sealed class MissingBodyRecord {
    // Model part name and file name
    readonly string _ItemName;
    readonly string _Path;

    /// <summary>
    /// Arguments are stored as given; null values are not checked.
    /// </summary>
    public MissingBodyRecord(string item_name, string path) {
        _ItemName = item_name;
        _Path = path;
    }

    // Model part name
    public string Name() {
        return _ItemName;
    }
    // Model file name
    public string FileName() {
        return _Path;
    }
}
